namespace Jalrora.Core
{
    internal sealed class NodeTreeConditionAttribute
    {
        internal static QueueLayout<BuilderType> ProcessFunction(DeploymentContext e) { return e.OnStateRestored; }
    }
}
