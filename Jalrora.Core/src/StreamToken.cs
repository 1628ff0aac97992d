/*
 * Serves as the argument type of ActivityHelper's OnComplete callback. The empty constructor
 * assigns none of its own values or the inherited MediaStream.
 */
namespace Jalrora.Core {
    /// <summary>
    /// Derives from TextFileLayout, so it carries MediaStream as well as response, address and
    /// relay.
    /// </summary>
    internal sealed class StreamToken : TextFileLayout {

        private StunMessage ResponseField;

        private TransportAddress AddressField;

        private TransportAddress TurnRelayField;

        public StreamToken() {
        }

        /// <summary>
        /// Response, Address and TurnRelay all have internal setters, so the token is read-only
        /// outside the assembly, and each one stays null until it is set.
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

        /// <summary>
        /// Can stay null; ActivityHelper does not require a relay either.
        /// </summary>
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
