namespace Jalrora.Core
{
    internal sealed class OptionsCollection
    {
        internal static void ProcessFunction(DeploymentContext e, QueueLayout<DeploymentFactory> o)
        {
            e.OnFailure = o;
        }
    }
}
