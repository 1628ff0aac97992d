namespace Jalrora.Core
{
    internal sealed class TreeNodeEventArgsConditionAttribute
    {
        internal static DeploymentTable ProcessFunction(ref System.Collections.Generic.List<DeploymentTable>.Enumerator e)
        {
            return e.Current;
        }
    }
}
