namespace Jalrora.Core
{
    internal sealed class XmlFileHelperConditionAttribute
    {
        internal static DeploymentTable ProcessFunction(System.Collections.Generic.List<DeploymentTable> e, int o)
        {
            return e[o];
        }
    }
}
