namespace Jalrora.Core
{
    internal sealed class NodeTreeConditionAttribute
    {
        internal static QueueLayout<BuilderType> ProcessFunction(ConnectArgs e) { return e.OnStateRestored; }
    }
}
