namespace Jalrora.Core
{
    internal sealed class StoreTableConditionAttribute
    {
        internal static void ProcessFunction(DeploymentContext e, PackageToken o)
        {
            e.RetryMode = o;
        }
    }
}
