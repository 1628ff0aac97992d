namespace Jalrora.Core
{
    internal sealed class GroupAttributeConditionAttribute
    {
        internal static void ProcessFunction(Callback<DockingPaneList> e, DockingPaneList o)
        {
            e(o);
        }
    }
}
