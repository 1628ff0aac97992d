namespace Jalrora.Core
{
    internal sealed class BuilderSerializerConditionAttribute
    {
        internal static void ProcessFunction(DeploymentContext e, System.Guid? o)
        {
            e.LastSessionId = o;
        }
    }
}
