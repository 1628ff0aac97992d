namespace Jalrora.Core
{
    internal sealed class BookmarkActionInfo
    {
        internal static AddinTable ProcessFunction(object e)
        {
            return (AddinTable)e;
        }
    }
}
