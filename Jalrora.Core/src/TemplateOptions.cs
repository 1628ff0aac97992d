/*
 * Serves as the argument type of ActivityHelper's OnFailure callback. Every property has an
 * internal setter, so only code inside the assembly fills it, and the empty constructor leaves all
 * four values null.
 */
using System;

namespace Jalrora.Core {
    /// <summary>
    /// Failure result; carries the same values as the success result plus the exception.
    /// </summary>
    internal sealed class TemplateOptions : VALMEBEX.Dynamic {
        
        private StunMessage ResponseField;
        
        private TransportAddress AddressField;
        
        private TransportAddress TurnRelayField;
        
        /// <summary>
        /// The field is declared as Exception through the using System directive, which is the same
        /// type the property exposes as System.Exception.
        /// </summary>
        private Exception ExceptionField;

        public TemplateOptions() {
        }
        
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
        
        /// <summary>
        /// Can be null; ActivityHelper does not require a relay.
        /// </summary>
        public TransportAddress TurnRelay {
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
