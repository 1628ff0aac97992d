using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for a datagram that could not be sent.
    /// </summary>
    public class ViewStream : PcitureContext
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
        /// <summary>The exception that caused the failure.</summary>
        public Exception Exception { get; set; }
    }
}
