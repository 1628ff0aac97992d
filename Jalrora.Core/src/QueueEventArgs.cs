using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// Event data for a batch of outgoing requests. The setters are internal, so outside code can
    /// only read it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class QueueEventArgs
    {
        private object sender;
        private Message[] requests;

        /// <summary>
        /// Gets the sender.
        /// </summary>
        public object Sender { get { return sender; } internal set { sender = value; } }

        /// <summary>
        /// Gets the batch of request messages.
        /// </summary>
        public Message[] Requests { get { return requests; } internal set { requests = value; } }

        /// <summary>
        /// Sender and requests stay null until internal code assigns them.
        /// </summary>
        public QueueEventArgs() { }
    }
}
