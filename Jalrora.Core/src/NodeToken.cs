namespace Jalrora.Core
{
    internal sealed class NodeToken
    {
        internal static void ProcessFunction(SctpInitChunk e, ResourceSet o)
        {
            e.SuggestedCookieLifeSpanIncrement = o;
        }

        internal static void QuoteSymbol(SctpInitChunk e, ResourceSet o)
        {
            e.SuggestedCookieLifeSpanIncrement = o;
        }
    }
}
