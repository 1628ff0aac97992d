using VALMEBEX;
using System.Collections.Specialized;

using System.Runtime.InteropServices;


namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ConfigResolver : Dynamic
    {
        /// <summary>
        /// Stays null unless assigned, so readers must handle a missing header collection.
        /// </summary>
        private NameValueCollection headers; // headers
        private QueueLayout<ConnectionLoader> onSuccess; // on success
        private QueueLayout<MethodProvider> onFailure; // on failure
        private QueueLayout<FormContext> onStreamFailure; // on stream failure
        private QueueLayout<Options> onRequestCreated; // on request created
        private QueueLayout<PathLayout> onResponseReceived; // on response received
        private QueueLayout<FormScope> onReceive; // on receive
        /// <summary>
        /// Plain ints with no range or unit enforced here. Any limits must be checked by whatever
        /// consumes them.
        /// </summary>
        private int handshakeTimeout; // handshake timeout
        private int streamTimeout; // stream timeout
        /// <summary>
        /// Opaque to this class and never read here. It is carried along for callback consumers.
        /// </summary>
        private object sender; // sender
        /// <summary>
        /// Both defaults are applied by helpers at construction, so values set afterwards override
        /// them. Do not reorder assignments into the constructor after these calls.
        /// </summary>
        public ConfigResolver()
        {
            DockingPaneStack.ProcessFunction(this, StreamCollection.ProcessFunction(92));
            IconAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(96));
        }
        public NameValueCollection Headers
        {
            get { return headers; }
            set { headers = value; }
        }
        public QueueLayout<ConnectionLoader> OnSuccess
        {
            get { return onSuccess; }
            set { onSuccess = value; }
        }
        public QueueLayout<MethodProvider> OnFailure
        {
            get { return onFailure; }
            set { onFailure = value; }
        }
        public QueueLayout<FormContext> OnStreamFailure
        {
            get { return onStreamFailure; }
            set { onStreamFailure = value; }
        }
        public QueueLayout<Options> OnRequestCreated
        {
            get { return onRequestCreated; }
            set { onRequestCreated = value; }
        }
        public QueueLayout<PathLayout> OnResponseReceived
        {
            get { return onResponseReceived; }
            set { onResponseReceived = value; }
        }
        public QueueLayout<FormScope> OnReceive
        {
            get { return onReceive; }
            set { onReceive = value; }
        }
        public int HandshakeTimeout
        {
            get { return handshakeTimeout; }
            set { handshakeTimeout = value; }
        }
        public int StreamTimeout
        {
            get { return streamTimeout; }
            set { streamTimeout = value; }
        }
        public object Sender
        {
            get { return sender; }
            set { sender = value; }
        }
    }
}
