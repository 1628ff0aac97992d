namespace Jalrora.Core
{
    internal sealed class VectorTypeConditionAttribute
    {
        internal static void ProcessFunction(ReferenceEditor e, string o)
        {
            e.ConnectionAddress = o;
        }

        internal static void QuoteSymbol(ReferenceEditor e, string o)
        {
            e.ConnectionAddress = o;
        }
    }
}
