namespace Jalrora.Core
{
    internal sealed class BuilderSite
    {
        internal static void ProcessFunction(IconToken e, ProcessLoader o)
        {
            e.AuthenticatedChunksParameters = o;
        }

        internal static void QuoteSymbol(IconToken e, ProcessLoader o)
        {
            e.AuthenticatedChunksParameters = o;
        }
    }
}
