namespace Jalrora.Core
{
    internal sealed class BookmarkConverter
    {
        internal static int QuoteSymbol(MemorySettings e)
        {
            return e.Port;
        }
    }
}
