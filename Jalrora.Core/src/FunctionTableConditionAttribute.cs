namespace Jalrora.Core
{
    internal sealed class FunctionTableConditionAttribute
    {
        internal static QueueLayout<StoreStack> ProcessFunction(TreeNodeSite e) { return e.OnSuccess; }
    }
}
