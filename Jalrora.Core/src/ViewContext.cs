namespace Jalrora.Core
{
    internal sealed class ViewContext
    {
        internal static BookmarkSet<byte[], IceCandidate, TransportAddress> ProcessFunction(TcpHostCandidate e)
        {
            return e.OnData;
        }
    }
}
