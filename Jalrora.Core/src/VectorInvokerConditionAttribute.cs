namespace Jalrora.Core
{
    internal sealed class VectorInvokerConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.List<DeploymentTable>.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
