namespace Jalrora.Core
{
    internal sealed class AssistantContextConditionAttribute
    {
        internal static string QuoteSymbol(Asn1PrintableStringElement e)
        {
            return e.Value;
        }
    }
}
