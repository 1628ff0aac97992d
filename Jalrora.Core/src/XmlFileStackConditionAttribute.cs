namespace Jalrora.Core
{
    internal sealed class XmlFileStackConditionAttribute
    {
        internal static void ProcessFunction(Asn1VisibleStringElement e, string o)
        {
            e.Value = o;
        }
    }
}
