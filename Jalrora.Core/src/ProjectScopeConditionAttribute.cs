namespace Jalrora.Core
{
    internal sealed class ProjectScopeConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<DeploymentTable> e, DeploymentTable o)
        {
            e.Add(o);
        }
    }
}
