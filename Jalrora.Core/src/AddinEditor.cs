using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for a datagram that was received.
    /// </summary>
    public class AddinEditor : PcitureContext
    {
        /// <summary>The socket that raised the event.</summary>
        public UdpSocket Socket { get; set; }
        /// <summary>The state object given with the request.</summary>
        public object State { get; set; }
        /// <summary>The datagram bytes.</summary>
        public byte[] Buffer { get; set; }
        /// <summary>The remote IP address.</summary>
        public string IPAddress { get; set; }
        /// <summary>The remote port.</summary>
        public int Port { get; set; }
        /// <summary>
        /// Datagrams dropped because the receive queue was full when this one was received.
        /// </summary>
        public int DiscardedPacketCount { get; set; }
    }
}
