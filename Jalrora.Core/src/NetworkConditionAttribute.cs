namespace Jalrora.Core
{
    internal sealed class NetworkConditionAttribute
    {
        internal static System.Collections.Generic.List<DeploymentTable>.Enumerator ProcessFunction(System.Collections.Generic.List<DeploymentTable> e)
        {
            return e.GetEnumerator();
        }
    }
}
