namespace Jalrora.Core
{
    internal sealed class NodeTypeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, QueueLayout<AddinLoader> o)
        {
            e.Callback = o;
        }
    }
}
