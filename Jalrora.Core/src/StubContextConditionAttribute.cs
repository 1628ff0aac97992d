namespace Jalrora.Core
{
    internal sealed class StubContextConditionAttribute
    {
        internal static void ProcessFunction(DeploymentContext e, bool o)
        {
            e.IsReconnect = o;
        }
    }
}
