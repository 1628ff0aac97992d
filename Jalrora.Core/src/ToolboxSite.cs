/*
 * Serves as the argument type of ToolbarStack's OnComplete callback. Like DriveList, it holds only
 * a remote address, and only code inside the assembly can set it.
 */
namespace Jalrora.Core {
    /// <summary>
    /// Completion result carrying the remote address.
    /// </summary>
    internal sealed class ToolboxSite : VALMEBEX.Dynamic {
        
        private TransportAddress RemoteAddressField;

        public ToolboxSite() {
        }

        public TransportAddress RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            internal set {
                this.RemoteAddressField = value;
            }
        }
    }
}
