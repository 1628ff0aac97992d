/*
 * Serves as the argument type of ToolbarStack's OnFailure callback. The empty constructor leaves
 * both the address and the exception null until code inside the assembly sets them.
 */
using System;

namespace Jalrora.Core {
    /// <summary>
    /// Failure result: the remote address plus the exception that caused it.
    /// </summary>
    internal sealed class ImageLoader : VALMEBEX.Dynamic {
        
        private TransportAddress RemoteAddressField;
        
        private System.Exception ExceptionField;

        public ImageLoader() {
        }
        
        public TransportAddress RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            internal set {
                this.RemoteAddressField = value;
            }
        }
        
        /// <summary>
        /// Typed as System.Exception, so it can hold an exception of any subtype; readers should
        /// allow for null.
        /// </summary>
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
