namespace Jalrora.Core
{
    internal sealed class GroupAttributeConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<DockingPaneList> e, DockingPaneList o)
        {
            e(o);
        }
    }
}
