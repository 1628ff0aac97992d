namespace Jalrora.Core
{
    internal sealed class BookmarkInfoConditionAttribute
    {
        internal static void ProcessFunction(DiskLoader e, TreeNodeLoader o)
        {
            e.UnknownAttributes = o;
        }
    }
}
