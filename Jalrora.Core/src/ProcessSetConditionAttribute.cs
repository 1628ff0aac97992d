namespace Jalrora.Core
{
    internal sealed class ProcessSetConditionAttribute
    {
        internal static QueueLayout<MemoryHelper> ProcessFunction(DeploymentContext e) { return e.OnComplete; }
    }
}
