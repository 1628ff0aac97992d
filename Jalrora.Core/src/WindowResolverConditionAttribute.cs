namespace Jalrora.Core
{
    internal sealed class WindowResolverConditionAttribute
    {
        internal static void ProcessFunction(StoreLayout e, int o)
        {
            e.Port = o;
        }

        internal static void QuoteSymbol(StoreLayout e, int o)
        {
            e.Port = o;
        }
    }
}
