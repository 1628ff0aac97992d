/*
 * Holds a STUN response, the transport address it relates to, an optional relay address, and three
 * callback slots for success, failure and completion. The constructor rejects a null response or
 * address, so every instance starts with both set. The relay and the callbacks stay null until a
 * caller assigns them. Every setter is public and unchecked, so the response and address can still
 * be replaced with null after construction.
 */
using System;

namespace Jalrora.Core {
    internal sealed class ActivityHelper : VALMEBEX.Dynamic {
        
        private StunMessage ResponseField;
        
        private TransportAddress AddressField;
        
        private TransportAddress TurnRelayField;
        
        private Callback<TemplateStream> OnSuccessField;
        
        private Callback<TemplateOptions> OnFailureField;
        
        private Callback<StreamToken> OnCompleteField;
        
        /// <summary>
        /// The response is checked first, so when both arguments are null the exception carries the
        /// response message. Both checks throw a plain System.Exception, not ArgumentNullException.
        /// The address message uses the same number, 22488, as the address check in
        /// NetworkCollection.
        /// </summary>
        public ActivityHelper(StunMessage e, TransportAddress o) {
            if ((e == null)) {
                string p = ToolboxLoader.ProcessFunction(40691);
                throw new System.Exception(p);
            }
            if ((o == null)) {
                string @as = ToolboxLoader.ProcessFunction(22488);
                throw new System.Exception(@as);
            }
            this.Response = e;
            this.Address = o;
        }
        
        public StunMessage Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
        
        public TransportAddress Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        /// <summary>
        /// The constructor does not set this, so it is null unless a caller assigns it afterwards.
        /// </summary>
        public TransportAddress TurnRelay {
            get {
                return this.TurnRelayField;
            }
            set {
                this.TurnRelayField = value;
            }
        }
        
        /// <summary>
        /// The three callbacks take different argument types, and all of them start null.
        /// </summary>
        public Callback<TemplateStream> OnSuccess {
            get {
                return this.OnSuccessField;
            }
            set {
                this.OnSuccessField = value;
            }
        }
        
        public Callback<TemplateOptions> OnFailure {
            get {
                return this.OnFailureField;
            }
            set {
                this.OnFailureField = value;
            }
        }
        
        public Callback<StreamToken> OnComplete {
            get {
                return this.OnCompleteField;
            }
            set {
                this.OnCompleteField = value;
            }
        }
    }
}
