namespace Jalrora.Core
{
    internal sealed class SelectionTableConditionAttribute
    {
        internal static QueueLayout<BuilderSettings> ProcessFunction(DeploymentContext e) { return e.OnSuccess; }
    }
}
