namespace Jalrora.Core
{
    internal sealed class WindowQueueConditionAttribute
    {
        internal static string ProcessFunction(BookmarkEventArgs e)
        {
            return e.Value;
        }

        internal static string QuoteSymbol(BookmarkEventArgs e)
        {
            return e.Value;
        }
    }
}
