using System;

namespace Jalrora.Core {
    /// <summary>
    /// Failure result; carries the same values as the success result plus the exception.
    /// </summary>
    internal sealed class TemplateOptions : VALMEBEX.Dynamic {
        
        private AddinLoader ResponseField;
        
        private AddinScope AddressField;
        
        private AddinScope TurnRelayField;
        
        private Exception ExceptionField;

        public TemplateOptions() {
        }
        
        public AddinLoader Response {
            get {
                return this.ResponseField;
            }
            internal set {
                this.ResponseField = value;
            }
        }
        
        public AddinScope Address {
            get {
                return this.AddressField;
            }
            internal set {
                this.AddressField = value;
            }
        }
        
        public AddinScope TurnRelay {
            get {
                return this.TurnRelayField;
            }
            internal set {
                this.TurnRelayField = value;
            }
        }
        
        public System.Exception Exception {
            get {
                return this.ExceptionField;
            }
            internal set {
                this.ExceptionField = value;
            }
        }
    }
}
