/*
 * Serves as the argument type of NetworkCollection's OnComplete callback and carries the request,
 * address, attempt counts, relay and a message broker value. Every setter is internal and the
 * empty constructor sets nothing, so the two ints read zero and the references read null until
 * code inside the assembly fills them.
 */
namespace Jalrora.Core {
    /// <summary>
    /// Completion snapshot of a request: the same values as NetworkCollection, but read-only
    /// outside the assembly.
    /// </summary>
    internal sealed class ToolboxSerializer : VALMEBEX.Dynamic {
        
        private RegistryType MessageBrokerField;
        
        private StunMessage RequestField;
        
        private TransportAddress AddressField;
        
        private int AttemptField;
        
        private int MaxAttemptsField;
        
        private TransportAddress TurnRelayField;

        public ToolboxSerializer() {
        }
        
        /// <summary>
        /// NetworkCollection has no matching property; FormService also carries a value of this
        /// type.
        /// </summary>
        public RegistryType MessageBroker {
            get {
                return this.MessageBrokerField;
            }
            internal set {
                this.MessageBrokerField = value;
            }
        }
        
        public StunMessage Request {
            get {
                return this.RequestField;
            }
            internal set {
                this.RequestField = value;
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
        /// Both counts read 0 before they are set, so a zero here can mean unset rather than a real
        /// count.
        /// </summary>
        public int Attempt {
            get {
                return this.AttemptField;
            }
            internal set {
                this.AttemptField = value;
            }
        }
        
        public int MaxAttempts {
            get {
                return this.MaxAttemptsField;
            }
            internal set {
                this.MaxAttemptsField = value;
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
