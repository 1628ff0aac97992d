namespace Jalrora.Core
{
    internal sealed class BookmarkManager
    {
        internal static MediaDirection ProcessFunction(PaneDesigner e)
        {
            return e.Direction;
        }
    }
}
