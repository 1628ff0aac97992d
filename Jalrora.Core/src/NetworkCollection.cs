/*
 * Holds the state of one outgoing STUN request: the request and target address, an earliest send
 * time, attempt and maximum-attempt counters, an optional relay address, and four callbacks. The
 * callbacks cover success, failure, completion and the moment before sending. The constructor
 * requires a request and an address, stores them, then passes the new instance to
 * SymbolLayout.QuoteSymbol together with a string from StreamCollection.ProcessFunction. Every
 * other property starts at its default (0 or null) and has a public setter, so the caller fills in
 * timing, limits and callbacks after construction.
 */
using System;

namespace Jalrora.Core {
    internal sealed class NetworkCollection : VALMEBEX.Dynamic {
        
        private long EarliestTimeToSendField;
        
        private StunMessage RequestField;
        
        private TransportAddress AddressField;
        
        private int AttemptField;
        
        private int MaxAttemptsField;
        
        private TransportAddress TurnRelayField;
        
        private Callback<ControlCollection> OnSuccessField;
        
        private Callback<ActivitySerializer> OnFailureField;
        
        private Callback<ToolboxSerializer> OnCompleteField;
        
        private Callback<FormService> OnBeforeSendField;

        /// <summary>
        /// Throws a plain System.Exception for a null request or address, checking the request
        /// first. The address message uses the same number, 22488, as the address check in
        /// ActivityHelper.
        /// </summary>
        public NetworkCollection(StunMessage e, TransportAddress o) {
            if ((e == null)) {
                string p = ToolboxLoader.ProcessFunction(40740);
                throw new System.Exception(p);
            }
            if ((o == null)) {
                string @as = ToolboxLoader.ProcessFunction(22488);
                throw new System.Exception(@as);
            }
            this.Request = e;
            this.Address = o;
            // This runs last, after Request and Address are assigned, so QuoteSymbol receives an
            // instance whose two required properties are already set. Moving the call above the
            // assignments would hand over an instance with both still null.
            SymbolLayout.QuoteSymbol(this, StreamCollection.ProcessFunction(20848));
        }
        
        /// <summary>
        /// Stored as a long with no unit fixed by this class; it stays 0 until set, and nothing
        /// here compares it with a clock.
        /// </summary>
        public long EarliestTimeToSend {
            get {
                return this.EarliestTimeToSendField;
            }
            set {
                this.EarliestTimeToSendField = value;
            }
        }
        
        public StunMessage Request {
            get {
                return this.RequestField;
            }
            set {
                this.RequestField = value;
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
        
        public int Attempt {
            get {
                return this.AttemptField;
            }
            set {
                this.AttemptField = value;
            }
        }
        
        /// <summary>
        /// Also starts at 0, and this class never compares Attempt with it, so a freshly built
        /// instance has Attempt 0 and MaxAttempts 0.
        /// </summary>
        public int MaxAttempts {
            get {
                return this.MaxAttemptsField;
            }
            set {
                this.MaxAttemptsField = value;
            }
        }
        
        public TransportAddress TurnRelay {
            get {
                return this.TurnRelayField;
            }
            set {
                this.TurnRelayField = value;
            }
        }
        
        public Callback<ControlCollection> OnSuccess {
            get {
                return this.OnSuccessField;
            }
            set {
                this.OnSuccessField = value;
            }
        }
        
        public Callback<ActivitySerializer> OnFailure {
            get {
                return this.OnFailureField;
            }
            set {
                this.OnFailureField = value;
            }
        }
        
        public Callback<ToolboxSerializer> OnComplete {
            get {
                return this.OnCompleteField;
            }
            set {
                this.OnCompleteField = value;
            }
        }
        
        /// <summary>
        /// Its argument type is FormService, whose only publicly settable member is Cancel.
        /// </summary>
        public Callback<FormService> OnBeforeSend {
            get {
                return this.OnBeforeSendField;
            }
            set {
                this.OnBeforeSendField = value;
            }
        }
    }
}
