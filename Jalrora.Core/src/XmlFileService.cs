/*
 * Describes a batch of RTCP packets for one media stream, together with a stream index and a media
 * index, all set only through internal setters. It keeps the same stream and index properties as
 * SolutionEditor, but holds an array of packets and no media format.
 */
namespace Jalrora.Core {
    internal sealed class XmlFileService : VALMEBEX.Dynamic {

        private MediaStream MediaStreamField;

        private RtcpPacket[] PacketsField;

        private int StreamIndexField;

        private int MediaIndexField;

        public XmlFileService() {
        }

        public MediaStream MediaStream {
            get {
                return this.MediaStreamField;
            }
            internal set {
                this.MediaStreamField = value;
            }
        }

        /// <summary>
        /// The stored array is handed out as it is and is null until set, so changing an element
        /// through this getter changes it for every reader.
        /// </summary>
        public RtcpPacket[] Packets {
            get {
                return this.PacketsField;
            }
            internal set {
                this.PacketsField = value;
            }
        }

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
