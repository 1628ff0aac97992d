/*
 * Settings bag passed to VectorSettings.GenerateFile: headers, two integer timeouts, a sender
 * object and six typed callbacks. Four callback argument types (ConnectionLoader, MethodProvider,
 * FormContext, FormScope) each carry an OpenArgs property of this type, so a handler can reach the
 * settings that produced its event. The properties read and write fields directly, with no checks.
 */
using VALMEBEX;
using System.Collections.Specialized;

using System.Runtime.InteropServices;


namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ConfigResolver : Dynamic
    {
        private NameValueCollection headers; // headers
        private Callback<ConnectionLoader> onSuccess; // on success
        private Callback<MethodProvider> onFailure; // on failure
        private Callback<FormContext> onStreamFailure; // on stream failure
        private Callback<Options> onRequestCreated; // on request created
        private Callback<PathLayout> onResponseReceived; // on response received
        private Callback<FormScope> onReceive; // on receive
        private int handshakeTimeout; // handshake timeout
        private int streamTimeout; // stream timeout
        private object sender; // sender
        public ConfigResolver()
        {
            // Both helper calls run inside the constructor, before the caller can touch any
            // property. Any values the caller assigns afterwards therefore replace whatever these
            // calls placed in the properties.
            DockingPaneStack.ProcessFunction(this, StreamCollection.ProcessFunction(92));
            IconAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(96));
        }
        public NameValueCollection Headers
        {
            get { return headers; }
            set { headers = value; }
        }
        public Callback<ConnectionLoader> OnSuccess
        {
            get { return onSuccess; }
            set { onSuccess = value; }
        }
        public Callback<MethodProvider> OnFailure
        {
            get { return onFailure; }
            set { onFailure = value; }
        }
        public Callback<FormContext> OnStreamFailure
        {
            get { return onStreamFailure; }
            set { onStreamFailure = value; }
        }
        public Callback<Options> OnRequestCreated
        {
            get { return onRequestCreated; }
            set { onRequestCreated = value; }
        }
        public Callback<PathLayout> OnResponseReceived
        {
            get { return onResponseReceived; }
            set { onResponseReceived = value; }
        }
        public Callback<FormScope> OnReceive
        {
            get { return onReceive; }
            set { onReceive = value; }
        }
        /// <summary>
        /// There is no range check here or in StreamTimeout. Zero or negative values are stored as
        /// given, and the code that reads them decides what they mean.
        /// </summary>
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
