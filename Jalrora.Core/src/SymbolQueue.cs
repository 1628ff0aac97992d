/*
 * Bundles an RTP packet with its media stream and format, the local ICE candidate and the remote
 * transport address. SolutionEditor carries the same first three values with internal setters, but
 * every property here has a public setter and the class does not derive from VALMEBEX.Dynamic. No
 * index values are kept, and all five properties start null.
 */
namespace Jalrora.Core {
    internal sealed class SymbolQueue {

        private MediaStream MediaStreamField;

        private PackageHelper MediaFormatField;

        private RtpPacket PacketField;

        private IceCandidate LocalCandidateField;

        private TransportAddress RemoteAddressField;

        public SymbolQueue() {
        }

        public MediaStream MediaStream {
            get {
                return this.MediaStreamField;
            }
            set {
                this.MediaStreamField = value;
            }
        }

        public PackageHelper MediaFormat {
            get {
                return this.MediaFormatField;
            }
            set {
                this.MediaFormatField = value;
            }
        }

        public RtpPacket Packet {
            get {
                return this.PacketField;
            }
            set {
                this.PacketField = value;
            }
        }

        /// <summary>
        /// Together with RemoteAddress this names both ends of the path, local as a candidate and
        /// remote as a plain transport address.
        /// </summary>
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
