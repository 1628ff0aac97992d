namespace Jalrora.Core
{
    internal sealed class QueueOptionsConditionAttribute
    {
        internal static string QuoteSymbol(DockingPaneType e)
        {
            return e.EncodingName;
        }
    }
}
