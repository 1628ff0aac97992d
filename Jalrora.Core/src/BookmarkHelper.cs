namespace Jalrora.Core
{
    internal sealed class BookmarkHelper
    {
        internal static BookmarkSet<byte[], TransportAddress, TransportAddress> ProcessFunction(TcpStunTransactionBroker e)
        {
            return e.OnSendData;
        }
    }
}
