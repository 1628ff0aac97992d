namespace Jalrora.Core
{
    internal sealed class SelectionStream
    {
        internal static ProcessLoader ProcessFunction(SctpInitAckChunk e)
        {
            return e.AuthenticatedChunksParameters;
        }

        internal static ProcessLoader QuoteSymbol(SctpInitAckChunk e)
        {
            return e.AuthenticatedChunksParameters;
        }
    }
}
