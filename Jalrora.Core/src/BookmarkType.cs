namespace Jalrora.Core
{
    internal sealed class BookmarkType
    {
        internal static bool QuoteSymbol(LinkSettingsBase e)
        {
            return e.SuppressPrivateCandidates;
        }
    }
}
