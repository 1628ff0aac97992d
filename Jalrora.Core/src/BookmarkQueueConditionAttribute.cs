namespace Jalrora.Core
{
    internal sealed class BookmarkQueueConditionAttribute
    {
        internal static void ProcessFunction(PaneDesigner e, bool o)
        {
            e.MultiplexRtpRtcp = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, bool o)
        {
            e.MultiplexRtpRtcp = o;
        }
    }
}
