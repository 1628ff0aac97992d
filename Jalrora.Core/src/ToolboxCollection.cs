using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// Settings for one send: the messages, target url, headers, timeout and the hooks run at each
    /// stage of the exchange.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ToolboxCollection : VALMEBEX.Dynamic
    {
        private object sender;
        private Message[] messages;
        private string url;
        private System.Collections.Specialized.NameValueCollection headers;
        private int timeout;

        /// <summary>
        /// Gets/sets an object which represents the sender of the messages.
        /// </summary>
        public object Sender { get { return sender; } set { sender = value; } }

        /// <summary>
        /// Gets/sets the array of messages to send.
        /// </summary>
        public Message[] Messages { get { return messages; } set { messages = value; } }

        /// <summary>
        /// Gets/sets the url to send the messages to.
        /// </summary>
        public string Url { get { return url; } set { url = value; } }

        /// <summary>
        /// Gets/sets the custom http headers to include on each send.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection Headers { get { return headers; } set { headers = value; } }

        /// <summary>
        /// Gets/sets the timeout for each request.
        /// </summary>
        public int Timeout { get { return timeout; } set { timeout = value; } }

        /// <summary>
        /// Gets/sets the events that will be called as requests are created.
        /// </summary>
        public Callback<QueueEventArgs> OnRequestCreated { get { return onRequestCreated; } set { onRequestCreated = value; } }
        /// <summary>
        /// Four separate hook lists let a caller inspect or change the message batch and the raw
        /// HTTP exchange independently.
        /// </summary>
        private Callback<QueueEventArgs> onRequestCreated;

        /// <summary>
        /// Gets/sets the events that will be called as responses are received.
        /// </summary>
        public Callback<ProcessManager> OnResponseReceived { get { return onResponseReceived; } set { onResponseReceived = value; } }
        private Callback<ProcessManager> onResponseReceived;

        /// <summary>
        /// Gets/sets the events that will be called as HTTP requests are created.
        /// </summary>
        public Callback<Options> OnHttpRequestCreated { get { return onHttpRequestCreated; } set { onHttpRequestCreated = value; } }
        private Callback<Options> onHttpRequestCreated;

        /// <summary>
        /// Gets/sets the events that will be called as HTTP responses are received.
        /// </summary>
        public Callback<PathLayout> OnHttpResponseReceived { get { return onHttpResponseReceived; } set { onHttpResponseReceived = value; } }
        private Callback<PathLayout> onHttpResponseReceived;

        /// <summary>
        /// Private so that construction always goes through the public constructor, which runs this
        /// default setup first.
        /// </summary>
        private ToolboxCollection()
        {
            // Sets defaults before the public constructor applies configParams, so configured
            // values override these defaults.
            DockingPaneProviderConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33996));
        }

        /// <summary>
        /// Chaining to this() keeps the order fixed: defaults first, then the supplied config.
        /// </summary>
        public ToolboxCollection(System.Collections.Specialized.NameValueCollection configParams) : this()
        {
            GroupSettingsConditionAttribute.ProcessFunction(this, configParams);
        }
    }
}
