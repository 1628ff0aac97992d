/*
 * Pairs a remote transport address with callbacks for success, failure and completion. The
 * constructor throws a plain System.Exception, whose message comes from
 * ToolboxLoader.ProcessFunction, when the address is null, so every instance starts with one. The
 * public setter can still replace it later, including with null. The three callbacks start null
 * and are assigned by the caller after construction.
 */
using System;

namespace Jalrora.Core {
    internal sealed class ToolbarStack : VALMEBEX.Dynamic {
        
        private TransportAddress RemoteAddressField;
        
        private Callback<DriveList> OnSuccessField;
        
        private Callback<ImageLoader> OnFailureField;
        
        private Callback<ToolboxSite> OnCompleteField;

        /// <summary>
        /// Unlike ActivityHelper and NetworkCollection, this constructor requires only an address;
        /// it takes no message to check.
        /// </summary>
        public ToolbarStack(TransportAddress e) {
            if ((e == null)) {
                string o = ToolboxLoader.ProcessFunction(40632);
                throw new System.Exception(o);
            }
            this.RemoteAddress = e;
        }
        
        public TransportAddress RemoteAddress {
            get {
                return this.RemoteAddressField;
            }
            set {
                this.RemoteAddressField = value;
            }
        }
        
        public Callback<DriveList> OnSuccess {
            get {
                return this.OnSuccessField;
            }
            set {
                this.OnSuccessField = value;
            }
        }
        
        public Callback<ImageLoader> OnFailure {
            get {
                return this.OnFailureField;
            }
            set {
                this.OnFailureField = value;
            }
        }
        
        public Callback<ToolboxSite> OnComplete {
            get {
                return this.OnCompleteField;
            }
            set {
                this.OnCompleteField = value;
            }
        }
    }
}
