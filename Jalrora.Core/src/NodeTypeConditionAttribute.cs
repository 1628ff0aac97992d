namespace Jalrora.Core
{
    internal sealed class NodeTypeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, QueueLayout<StunMessage> o)
        {
            e.Callback = o;
        }
    }
}
