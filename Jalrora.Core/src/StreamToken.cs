namespace Jalrora.Core {
    /// <summary>
    /// Derives from TextFileLayout, so it carries MediaStream as well as response, address and
    /// relay.
    /// </summary>
    internal sealed class StreamToken : TextFileLayout {

        private AddinLoader ResponseField;

        private AddinScope AddressField;

        private AddinScope TurnRelayField;

        public StreamToken() {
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
