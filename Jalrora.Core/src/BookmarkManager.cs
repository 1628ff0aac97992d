namespace Jalrora.Core
{
    internal sealed class BookmarkManager
    {
        internal static ContextEventArgs ProcessFunction(PaneDesigner e)
        {
            return e.Direction;
        }
    }
}
