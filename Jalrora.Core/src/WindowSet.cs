namespace Jalrora.Core
{
    internal sealed class WindowSet
    {
        internal static void ProcessFunction(ResourceInvoker e, TcpStunTransactionBroker o)
        {
            e.MessageBroker = o;
        }
    }
}
