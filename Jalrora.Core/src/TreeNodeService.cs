namespace Jalrora.Core
{
    internal sealed class TreeNodeService
    {
        internal static TcpStunTransactionBroker ProcessFunction(ClientDesigner e)
        {
            return e.MessageBroker;
        }
        internal static TcpStunTransactionBroker QuoteSymbol(ClientDesigner e)
        {
            return e.MessageBroker;
        }
    }
}
