namespace Jalrora.Core {
    /// <summary>
    /// Holds one candidate; the setter is internal, so readers outside the assembly cannot replace
    /// it.
    /// </summary>
    internal sealed class PathLoader {
        
        private PathList CandidateField;

        public PathLoader() {
        }

        public PathList Candidate {
            get {
                return this.CandidateField;
            }
            internal set {
                this.CandidateField = value;
            }
        }
    }
}
