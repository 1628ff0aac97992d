namespace Jalrora.Core
{
    internal sealed class StoreSettings
    {
        internal static ProcessLoader ProcessFunction(SctpInitChunk e)
        {
            return e.AuthenticatedChunksParameters;
        }

        internal static ProcessLoader QuoteSymbol(SctpInitChunk e)
        {
            return e.AuthenticatedChunksParameters;
        }
    }
}
