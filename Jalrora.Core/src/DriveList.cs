using VALMEBEX;

namespace Jalrora.Core {
    /// <summary>
    /// Success result carrying the remote address.
    /// </summary>
    internal sealed class DriveList : VALMEBEX.Dynamic {
        
        private AddinScope RemoteAddressField;

        public DriveList() {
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
