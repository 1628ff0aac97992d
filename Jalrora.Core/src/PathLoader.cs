/*
 * Holds one IceCandidate that anyone can read but only internal code can set; it is null until set
 * and does not derive from VALMEBEX.Dynamic.
 */
namespace Jalrora.Core {
    internal sealed class PathLoader {
        
        private IceCandidate CandidateField;

        public PathLoader() {
        }

        public IceCandidate Candidate {
            get {
                return this.CandidateField;
            }
            internal set {
                this.CandidateField = value;
            }
        }
    }
}
