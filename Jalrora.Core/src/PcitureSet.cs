using System;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// Result of a send: the returned messages, headers and any exception, linked back to the
    /// request settings that produced it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class PcitureSet : VALMEBEX.Dynamic
    {
        private Message[] messages;
        private System.Collections.Specialized.NameValueCollection headers;
        private System.Exception exception;

        /// <summary>
        /// Gets or sets the batch of messages.
        /// </summary>
        public Message[] Messages { get { return messages; } set { messages = value; } }

        /// <summary>
        /// Gets or sets the http headers.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection Headers { get { return headers; } set { headers = value; } }

        /// <summary>
        /// Gets or sets any exception that occurred.
        /// </summary>
        public System.Exception Exception { get { return exception; } set { exception = value; } }

        /// <summary>
        /// Gets or sets the request settings.
        /// </summary>
        public ToolboxCollection RequestArgs { get { return requestArgs; } set { requestArgs = value; } }
        private ToolboxCollection requestArgs;

        /// <summary>
        /// The result keeps the request it came from, so a handler can read the url, timeout or
        /// sender that were used.
        /// </summary>
        public PcitureSet(ToolboxCollection request)
        {
            ContextEditorConditionAttribute.ProcessFunction(this, request);
        }
    }
}
