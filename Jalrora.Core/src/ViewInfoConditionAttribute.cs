namespace Jalrora.Core
{
    internal sealed class ViewInfoConditionAttribute
    {
        internal static long[] QuoteSymbol(Asn1ObjectIdentifierElement e)
        {
            return e.Values;
        }
    }
}
