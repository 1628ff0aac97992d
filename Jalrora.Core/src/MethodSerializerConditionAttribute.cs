namespace Jalrora.Core
{
    internal sealed class MethodSerializerConditionAttribute
    {
        internal static void ProcessFunction(DeploymentContext e, QueueLayout<BuilderSettings> o)
        {
            e.OnSuccess = o;
        }
    }
}
