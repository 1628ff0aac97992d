namespace Jalrora.Core
{
    internal sealed class StoreDictionaryConditionAttribute
    {
        internal static QueueLayout<ProjectFactory> ProcessFunction(TreeNodeSite e) { return e.OnComplete; }
    }
}
