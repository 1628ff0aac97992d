/*
 * Pairs one CandidatePair with one MediaStream. Both start null after construction, and only code
 * inside the assembly can set them, so outside readers cannot change them.
 */
namespace Jalrora.Core {
    /// <summary>
    /// Links a candidate pair to its media stream.
    /// </summary>
    internal sealed class PcitureTable : VALMEBEX.Dynamic {
        
        private CandidatePair CandidatePairField;
        
        private MediaStream MediaStreamField;

        public PcitureTable() {
        }

        public CandidatePair CandidatePair {
            get {
                return this.CandidatePairField;
            }
            internal set {
                this.CandidatePairField = value;
            }
        }
        
        /// <summary>
        /// Set separately from CandidatePair; nothing here checks that the two belong together.
        /// </summary>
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
