/*
 * Serves as the argument type of ToolbarStack's OnSuccess callback and carries only the remote
 * address.
 */
using VALMEBEX;

namespace Jalrora.Core {
    /// <summary>
    /// Success result carrying the remote address.
    /// </summary>
    internal sealed class DriveList : VALMEBEX.Dynamic {
        
        private TransportAddress RemoteAddressField;

        public DriveList() {
        }
        
        public TransportAddress RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            // Only code inside the assembly can set this; until it does, the address reads null.
            internal set {
                this.RemoteAddressField = value;
            }
        }
    }
}
