namespace Jalrora.Core
{
    internal sealed class NodeToken
    {
        internal static void ProcessFunction(IconToken e, ResourceSet o)
        {
            e.SuggestedCookieLifeSpanIncrement = o;
        }

        internal static void QuoteSymbol(IconToken e, ResourceSet o)
        {
            e.SuggestedCookieLifeSpanIncrement = o;
        }
    }
}
