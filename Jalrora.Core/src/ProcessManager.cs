using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// Event data for a batch of received responses. The setters are internal, so outside code can
    /// only read it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ProcessManager
    {
        private object sender;
        private Message[] responses;

        /// <summary>
        /// Gets the sender.
        /// </summary>
        public object Sender { get { return sender; } internal set { sender = value; } }

        /// <summary>
        /// Gets the batch of response messages.
        /// </summary>
        public Message[] Responses { get { return responses; } internal set { responses = value; } }

        /// <summary>
        /// Sender and responses stay null until internal code assigns them.
        /// </summary>
        public ProcessManager() { }
    }
}
