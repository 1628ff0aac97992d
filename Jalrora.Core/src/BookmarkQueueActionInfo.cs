namespace Jalrora.Core
{
    internal sealed class BookmarkQueueActionInfo
    {
        internal static TreeNodeSerializer ProcessFunction(object e)
        {
            return (TreeNodeSerializer)e;
        }
    }
}
