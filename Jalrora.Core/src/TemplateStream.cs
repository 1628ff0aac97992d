/*
 * Serves as the argument type of ActivityHelper's OnSuccess callback. It mirrors that type's
 * Response, Address and TurnRelay values, but its setters are internal.
 */
namespace Jalrora.Core {
    /// <summary>
    /// Success result holding the response, the address and the relay, which may be null.
    /// </summary>
    internal sealed class TemplateStream : VALMEBEX.Dynamic {
        
        private StunMessage ResponseField;
        
        private TransportAddress AddressField;
        
        private TransportAddress TurnRelayField;

        public TemplateStream() {
        }
        
        /// <summary>
        /// ActivityHelper's constructor rejects a null response or address, but this type checks
        /// nothing, so Response and Address can read null here.
        /// </summary>
        public StunMessage Response {
            get {
                return this.ResponseField;
            }
            internal set {
                this.ResponseField = value;
            }
        }
        
        public TransportAddress Address {
            get {
                return this.AddressField;
            }
            internal set {
                this.AddressField = value;
            }
        }
        
        public TransportAddress TurnRelay {
            get {
                return this.TurnRelayField;
            }
            internal set {
                this.TurnRelayField = value;
            }
        }
    }
}
