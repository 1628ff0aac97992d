/*
 * Describes one RTP packet in context: the media stream and media format it belongs to, the packet
 * itself, and two integer positions, a stream index and a media index. Every setter is internal,
 * so code outside the assembly gets a read-only view. It matches XmlFileService, except that it
 * holds one RTP packet plus a format where that type holds an array of RTCP packets and no format.
 */
namespace Jalrora.Core {
    internal sealed class SolutionEditor : VALMEBEX.Dynamic {
        
        private MediaStream MediaStreamField;
        
        private PackageHelper MediaFormatField;
        
        private RtpPacket PacketField;
        
        private int StreamIndexField;
        
        private int MediaIndexField;

        public SolutionEditor() {
        }
        
        public MediaStream MediaStream {
            get {
                return this.MediaStreamField;
            }
            internal set {
                this.MediaStreamField = value;
            }
        }

        public PackageHelper MediaFormat {
            get {
                return this.MediaFormatField;
            }
            internal set {
                this.MediaFormatField = value;
            }
        }

        public RtpPacket Packet {
            get {
                return this.PacketField;
            }
            internal set {
                this.PacketField = value;
            }
        }

        /// <summary>
        /// Both indexes default to 0 until set, and nothing here checks them against any range.
        /// </summary>
        public int StreamIndex {
            get {
                return this.StreamIndexField;
            }
            internal set {
                this.StreamIndexField = value;
            }
        }

        public int MediaIndex {
            get {
                return this.MediaIndexField;
            }
            internal set {
                this.MediaIndexField = value;
            }
        }
    }
}
