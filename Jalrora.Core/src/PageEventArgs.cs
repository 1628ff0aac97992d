/*
 * Pairs an exception with a reason string, both null until internal code sets them. XmlFileInfo's
 * OnComplete callback takes this type as its argument, so a handler there reads whichever of the
 * two was filled in.
 */
using System;

namespace Jalrora.Core {
    internal sealed class PageEventArgs : VALMEBEX.Dynamic {

        private System.Exception ExceptionField;

        private string ReasonField;

        public PageEventArgs() {
        }

        public System.Exception Exception {
            get {
                return this.ExceptionField;
            }
            internal set {
                this.ExceptionField = value;
            }
        }

        public string Reason {
            get {
                return this.ReasonField;
            }
            internal set {
                this.ReasonField = value;
            }
        }
    }
}
