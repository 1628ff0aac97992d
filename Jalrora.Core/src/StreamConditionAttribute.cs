namespace Jalrora.Core
{
    internal sealed class StreamConditionAttribute
    {
        internal static void ProcessFunction(PaneDesigner e, long o)
        {
            e.SctpMaxMessageSize = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, long o)
        {
            e.SctpMaxMessageSize = o;
        }
    }
}
