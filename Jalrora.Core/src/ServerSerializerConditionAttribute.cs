namespace Jalrora.Core
{
    internal sealed class ServerSerializerConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, BookmarkSet<byte[], TransportAddress, TransportAddress> o)
        {
            e.OnSendData = o;
        }
    }
}
