namespace Jalrora.Core
{
    internal sealed class SelectionStackConditionAttribute
    {
        internal static void ProcessFunction(X509AlgorithmIdentifier e, long[] o)
        {
            e.Algorithm = o;
        }

        internal static void QuoteSymbol(X509AlgorithmIdentifier e, long[] o)
        {
            e.Algorithm = o;
        }
    }
}
