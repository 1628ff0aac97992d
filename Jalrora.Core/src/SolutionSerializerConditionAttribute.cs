namespace Jalrora.Core
{
    internal sealed class SolutionSerializerConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.List<DeploymentTable> e)
        {
            return e.Count;
        }
    }
}
