namespace Jalrora.Core
{
    /// <summary>
    /// Publisher end of a dispatcher: each batch the dispatcher drains is handed to UncheckNode,
    /// which passes it on to the send handler in the order the messages were added.
    /// </summary>
    public class QueueInfo
    {
        private Callback<ResourceEditor[]> sender;

        public QueueInfo()
        {
        }

        public QueueInfo(Callback<ResourceEditor[]> sender)
        {
            this.sender = sender;
        }

        /// <summary>
        /// Receives each published batch; with none set, batches are dropped.
        /// </summary>
        public Callback<ResourceEditor[]> Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        /// <summary>
        /// Publishes one batch of messages through the send handler.
        /// </summary>
        public void UncheckNode(ResourceEditor[] publications)
        {
            Callback<ResourceEditor[]> handler = sender;
            if (handler != null)
            {
                handler(publications);
            }
        }
    }
}
