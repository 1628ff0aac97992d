/*
 * Wraps a single BuilderCollection under the name Candidate; anyone can read it, only internal
 * code can set it, and it is null until set.
 */
namespace Jalrora.Core {
    internal sealed class AssistantLayout : VALMEBEX.Dynamic {
        
        private BuilderCollection CandidateField;

        public AssistantLayout() {
        }

        public BuilderCollection Candidate {
            get {
                return this.CandidateField;
            }
            internal set {
                this.CandidateField = value;
            }
        }
    }
}
