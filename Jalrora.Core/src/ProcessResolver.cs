/*
 * Bundles a stream, its RTCP packets, the local candidate and the remote address into one plain
 * holder. Unlike the event-argument types, every setter is public, so any caller can fill or
 * overwrite each value, and all four start null.
 */
using System.Net.Sockets;

namespace Jalrora.Core {
    /// <summary>
    /// Array counterpart of SymbolQueue: Packets replaces the single Packet and there is no
    /// MediaFormat property.
    /// </summary>
    internal sealed class ProcessResolver {

        private MediaStream MediaStreamField;

        private RtcpPacket[] PacketsField;

        private IceCandidate LocalCandidateField;

        private TransportAddress RemoteAddressField;

        public ProcessResolver() {
        }

        public MediaStream MediaStream {
            get {
                return this.MediaStreamField;
            }
            set {
                this.MediaStreamField = value;
            }
        }

        /// <summary>
        /// Holds the array reference as given, so changes made to the array through another
        /// reference show up here. The array may be null or empty.
        /// </summary>
        public RtcpPacket[] Packets {
            get {
                return this.PacketsField;
            }
            set {
                this.PacketsField = value;
            }
        }

        public IceCandidate LocalCandidate {
            get {
                return this.LocalCandidateField;
            }
            set {
                this.LocalCandidateField = value;
            }
        }

        public TransportAddress RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            set {
                this.RemoteAddressField = value;
            }
        }
    }
}
