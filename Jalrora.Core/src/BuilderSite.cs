namespace Jalrora.Core
{
    internal sealed class BuilderSite
    {
        internal static void ProcessFunction(SctpInitChunk e, ProcessLoader o)
        {
            e.AuthenticatedChunksParameters = o;
        }

        internal static void QuoteSymbol(SctpInitChunk e, ProcessLoader o)
        {
            e.AuthenticatedChunksParameters = o;
        }
    }
}
