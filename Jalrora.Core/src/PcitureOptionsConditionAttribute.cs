namespace Jalrora.Core
{
    internal sealed class PcitureOptionsConditionAttribute
    {
        /// <summary>
        /// Raises the RTCP packets event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(NodeAttribute<RtcpPacket[], IceCandidate, TransportAddress, MediaStream> e, RtcpPacket[] o, IceCandidate p, TransportAddress q, MediaStream r)
        {
            if (e != null)
            {
                e(o, p, q, r);
            }
        }
    }
}
