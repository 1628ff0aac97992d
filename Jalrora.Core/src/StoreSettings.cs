namespace Jalrora.Core
{
    internal sealed class StoreSettings
    {
        internal static ProcessLoader ProcessFunction(IconToken e)
        {
            return e.AuthenticatedChunksParameters;
        }

        internal static ProcessLoader QuoteSymbol(IconToken e)
        {
            return e.AuthenticatedChunksParameters;
        }
    }
}
