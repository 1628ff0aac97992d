namespace Jalrora.Core
{
    internal sealed class ActivityQueueActionInfo
    {
        internal static DockingPaneType ProcessFunction(BookmarkLoader e)
        {
            return (DockingPaneType)e;
        }
    }
}
