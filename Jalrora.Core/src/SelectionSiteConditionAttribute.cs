namespace Jalrora.Core
{
    internal sealed class SelectionSiteConditionAttribute
    {
        internal static System.Collections.Generic.List<Asn1Element> ProcessFunction()
        {
            return new System.Collections.Generic.List<Asn1Element>();
        }
    }
}
