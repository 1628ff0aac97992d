namespace Jalrora.Core {
    /// <summary>
    /// Links a candidate pair to its media stream.
    /// </summary>
    internal sealed class PcitureTable : VALMEBEX.Dynamic {
        
        private ContextList CandidatePairField;
        
        private RegistryContext MediaStreamField;

        public PcitureTable() {
        }

        public ContextList CandidatePair {
            get {
                return this.CandidatePairField;
            }
            internal set {
                this.CandidatePairField = value;
            }
        }
        
        public RegistryContext MediaStream {
            get {
                return this.MediaStreamField;
            }
            internal set {
                this.MediaStreamField = value;
            }
        }
    }
}
