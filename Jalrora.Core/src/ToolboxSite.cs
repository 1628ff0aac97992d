namespace Jalrora.Core {
    /// <summary>
    /// Completion result carrying the remote address.
    /// </summary>
    internal sealed class ToolboxSite : VALMEBEX.Dynamic {
        
        private AddinScope RemoteAddressField;

        public ToolboxSite() {
        }

        public AddinScope RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            internal set {
                this.RemoteAddressField = value;
            }
        }
    }
}
