namespace Jalrora.Core
{
    internal sealed class TreeNodeStream
    {
        internal static void ProcessFunction(SctpDataChunk e, long o)
        {
            e.TransmissionTime = o;
        }

        internal static void QuoteSymbol(SctpDataChunk e, long o)
        {
            e.TransmissionTime = o;
        }
    }
}
