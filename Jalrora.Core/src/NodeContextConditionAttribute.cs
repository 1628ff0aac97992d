namespace Jalrora.Core
{
    internal sealed class NodeContextConditionAttribute
    {
        internal static QueueLayout<string> ProcessFunction(RegistryContext e)
        {
            return e.OnPeerClose;
        }
    }
}
