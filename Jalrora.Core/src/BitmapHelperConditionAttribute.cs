namespace Jalrora.Core
{
    internal sealed class BitmapHelperConditionAttribute
    {
        internal static void ProcessFunction(X509AlgorithmIdentifier e, byte[] o)
        {
            e.Parameters = o;
        }

        internal static void QuoteSymbol(X509AlgorithmIdentifier e, byte[] o)
        {
            e.Parameters = o;
        }
    }
}
