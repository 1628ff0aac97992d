/*
 * Describes one pending send of a STUN request: the broker, the request, the target address, the
 * attempt number, an optional relay address and a cancel flag. Every property except Cancel has an
 * internal setter, so code outside the assembly sees a read-only snapshot. NetworkCollection
 * exposes a Callback<FormService> named OnBeforeSend, so a handler that receives an instance can
 * change only Cancel.
 */
using System.Net.Sockets;

namespace Jalrora.Core {
    internal sealed class FormService : VALMEBEX.Dynamic {
        
        private RegistryType MessageBrokerField;
        
        private StunMessage RequestField;
        
        private TransportAddress AddressField;
        
        private int AttemptField;
        
        private TransportAddress TurnRelayField;
        
        private bool CancelField;

        public FormService() {
        }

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
        /// Defaults to 0 until internal code sets it; nothing here checks it against a limit.
        /// </summary>
        public int Attempt {
            get {
                return this.AttemptField;
            }
            internal set {
                this.AttemptField = value;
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

        /// <summary>
        /// This is the only public setter on the type, and the value stays false until a handler
        /// sets it.
        /// </summary>
        public bool Cancel {
            get {
                return this.CancelField;
            }
            set {
                this.CancelField = value;
            }
        }
    }
}
