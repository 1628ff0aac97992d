namespace Jalrora.Core {
    /// <summary>
    /// Success result holding the response, the address and the relay, which may be null.
    /// </summary>
    internal sealed class TemplateStream : VALMEBEX.Dynamic {
        
        private AddinLoader ResponseField;
        
        private AddinScope AddressField;
        
        private AddinScope TurnRelayField;

        public TemplateStream() {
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
    }
}
