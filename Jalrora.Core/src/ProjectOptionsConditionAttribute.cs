namespace Jalrora.Core
{
    internal sealed class ProjectOptionsConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeSite e, QueueLayout<StoreStack> o)
        {
            e.OnSuccess = o;
        }
    }
}
