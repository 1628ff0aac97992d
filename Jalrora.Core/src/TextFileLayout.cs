/*
 * Holds one media stream, null until internal code sets it. It is the only class in this group
 * that is not sealed, so other types may derive from it.
 */
namespace Jalrora.Core {
    internal class TextFileLayout : VALMEBEX.Dynamic {
        
        private MediaStream MediaStreamField;
        
        public TextFileLayout() {
        }

        public MediaStream MediaStream {
            get {
                return this.MediaStreamField;
            }
            internal set {
                this.MediaStreamField = value;
            }
        }
    }
}
