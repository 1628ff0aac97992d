namespace Jalrora.Core
{
    internal sealed class FunctionProviderConditionAttribute
    {
        internal static void ProcessFunction(ReferenceEditor e, string o)
        {
            e.AddressType = o;
        }

        internal static void QuoteSymbol(ReferenceEditor e, string o)
        {
            e.AddressType = o;
        }
    }
}
