namespace Jalrora.Core
{
    internal sealed class ServerScopeConditionAttribute
    {
        internal static bool ProcessFunction(DeploymentContext e) { return e.IsReconnect; }
    }
}
