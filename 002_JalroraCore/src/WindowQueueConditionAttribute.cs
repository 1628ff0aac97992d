namespace Jalrora.Core
{
    internal sealed class WindowQueueConditionAttribute
    {
        internal static string ProcessFunction(BookmarkEventArgs e)
        {
            return e.Value;
        }
    }
}
