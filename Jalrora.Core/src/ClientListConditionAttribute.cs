namespace Jalrora.Core
{
    internal sealed class ClientListConditionAttribute
    {
        internal static void QuoteSymbol(SelectionSite e, long o)
        {
            e.SynchronizationSource = o;
        }
    }
}
