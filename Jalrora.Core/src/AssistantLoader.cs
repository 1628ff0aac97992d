using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments for a receive operation that failed.
    /// </summary>
    public class AssistantLoader : PcitureContext
    {
        /// <summary>The socket that raised the event.</summary>
        public UdpSocket Socket { get; set; }
        /// <summary>The state object given with the request.</summary>
        public object State { get; set; }
        /// <summary>The exception that caused the failure.</summary>
        public Exception Exception { get; set; }
    }
}
