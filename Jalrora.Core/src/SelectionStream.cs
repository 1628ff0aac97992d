namespace Jalrora.Core
{
    internal sealed class SelectionStream
    {
        internal static ProcessLoader ProcessFunction(PageScope e)
        {
            return e.AuthenticatedChunksParameters;
        }

        internal static ProcessLoader QuoteSymbol(PageScope e)
        {
            return e.AuthenticatedChunksParameters;
        }
    }
}
