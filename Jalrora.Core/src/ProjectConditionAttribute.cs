namespace Jalrora.Core
{
    internal sealed class ProjectConditionAttribute
    {
        internal static Asn1Element[] QuoteSymbol(ControlTree e)
        {
            return e.Values;
        }
    }
}
