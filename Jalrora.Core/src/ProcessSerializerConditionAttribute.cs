namespace Jalrora.Core
{
    internal sealed class ProcessSerializerConditionAttribute
    {
        internal static DeploymentContext ProcessFunction(FunctionScope e) { return e.ConnectArgs; }
    }
}
