namespace Jalrora.Core
{
    internal sealed class NodeContextConditionAttribute
    {
        internal static QueueLayout<string> ProcessFunction(MediaStream e)
        {
            return e.OnPeerClose;
        }
    }
}
