using System.Net.Sockets;

namespace Jalrora.Core {
    /// <summary>
    /// Array counterpart of SymbolQueue: Packets replaces the single Packet and there is no
    /// MediaFormat property.
    /// </summary>
    internal sealed class ProcessResolver {

        private RegistryContext MediaStreamField;

        private ViewInfo[] PacketsField;

        private PathList LocalCandidateField;

        private AddinScope RemoteAddressField;

        public ProcessResolver() {
        }

        public RegistryContext MediaStream {
            get {
                return this.MediaStreamField;
            }
            set {
                this.MediaStreamField = value;
            }
        }

        public ViewInfo[] Packets {
            get {
                return this.PacketsField;
            }
            set {
                this.PacketsField = value;
            }
        }

        public PathList LocalCandidate {
            get {
                return this.LocalCandidateField;
            }
            set {
                this.LocalCandidateField = value;
            }
        }

        public AddinScope RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            set {
                this.RemoteAddressField = value;
            }
        }
    }
}
