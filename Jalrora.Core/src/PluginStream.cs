namespace Jalrora.Core
{
    internal sealed class PluginStream
    {
        internal static void ProcessFunction(SctpInitAckChunk e, SolutionFactory o)
        {
            e.UnrecognizedParameter = o;
        }

        internal static void QuoteSymbol(SctpInitAckChunk e, SolutionFactory o)
        {
            e.UnrecognizedParameter = o;
        }
    }
}
