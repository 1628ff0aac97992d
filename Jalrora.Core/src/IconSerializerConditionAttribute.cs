namespace Jalrora.Core
{
    internal sealed class IconSerializerConditionAttribute
    {
        internal static NodeAttribute<RtcpPacket[], IceCandidate, TransportAddress, MediaStream> ProcessFunction(MediaStream e)
        {
            return e.OnRTCPPackets;
        }
    }
}
