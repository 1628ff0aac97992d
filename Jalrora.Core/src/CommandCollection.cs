using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments raised when a receive operation has finished.
    /// </summary>
    public class CommandCollection : PcitureContext
    {
        /// <summary>The socket that raised the event.</summary>
        public UdpSocket Socket { get; set; }
        /// <summary>The state object given with the request.</summary>
        public object State { get; set; }
    }
}
