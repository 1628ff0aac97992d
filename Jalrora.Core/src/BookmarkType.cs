namespace Jalrora.Core
{
    internal sealed class BookmarkType
    {
        internal static bool QuoteSymbol(RegistryDictionary e)
        {
            return e.SuppressPrivateCandidates;
        }
    }
}
