namespace Jalrora.Core
{
    internal sealed class NodeTreeConditionAttribute
    {
        internal static Callback<BuilderType> ProcessFunction(ConnectArgs e) { return e.OnStateRestored; }
    }
}
