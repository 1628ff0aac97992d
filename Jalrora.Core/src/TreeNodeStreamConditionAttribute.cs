namespace Jalrora.Core
{
    internal sealed class TreeNodeStreamConditionAttribute
    {
        internal static void ProcessFunction(NetworkLayout e, DeploymentContext o)
        {
            e.ConnectArgs = o;
        }
    }
}
