namespace Jalrora.Core
{
    internal sealed class WindowQueueConditionAttribute
    {
        internal static string QuoteSymbol(BookmarkEventArgs e)
        {
            return e.Value;
        }
    }
}
