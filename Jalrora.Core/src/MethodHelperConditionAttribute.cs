namespace Jalrora.Core
{
    internal sealed class MethodHelperConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeSite e, bool o) { e.IsRebind = o; }
    }
}
