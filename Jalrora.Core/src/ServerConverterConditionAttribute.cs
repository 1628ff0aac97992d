namespace Jalrora.Core
{
    internal sealed class ServerConverterConditionAttribute
    {
        internal static void ProcessFunction(PaneDesigner e, int o)
        {
            e.SctpChannelCount = o;
        }

        internal static void QuoteSymbol(PaneDesigner e, int o)
        {
            e.SctpChannelCount = o;
        }
    }
}
