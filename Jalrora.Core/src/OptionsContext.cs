/*
 * Reports an outcome as a reason string plus two flags, one for a dead stream and one for a relay
 * failure. All three are set only through internal setters. Both flags start false and the reason
 * starts null, and nothing here ties the flags to each other, so both can be true at once.
 */
namespace Jalrora.Core {
    internal sealed class OptionsContext : VALMEBEX.Dynamic {
        
        private string ReasonField;
        
        private bool DeadStreamDetectedField;
        
        private bool RelayFailureDetectedField;
        
        public OptionsContext() {
        }
        
        public string Reason {
            get {
                return this.ReasonField;
            }
            internal set {
                this.ReasonField = value;
            }
        }
        
        public bool DeadStreamDetected {
            get {
                return this.DeadStreamDetectedField;
            }
            internal set {
                this.DeadStreamDetectedField = value;
            }
        }
        
        public bool RelayFailureDetected {
            get {
                return this.RelayFailureDetectedField;
            }
            internal set {
                this.RelayFailureDetectedField = value;
            }
        }
    }
}
