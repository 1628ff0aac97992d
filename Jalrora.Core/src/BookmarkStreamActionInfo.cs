namespace Jalrora.Core
{
    internal sealed class BookmarkStreamActionInfo
    {
        internal static string ProcessFunction(object e)
        {
            return (string)e;
        }
    }
}
