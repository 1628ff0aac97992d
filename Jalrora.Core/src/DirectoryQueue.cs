namespace Jalrora.Core
{
    /// <summary>
    /// Base for candidates that carry a MessageBroker in addition to the address, port, component,
    /// foundation and priority passed to PathList.
    /// </summary>
    internal abstract class DirectoryQueue : PathList
    {
        private PageSettings messageBroker;

        public DirectoryQueue(string address, int port, int component, 
            string foundation, int priority)
            : base(address, port, component, foundation, priority)
        {
        }

        /// <summary>
        /// Only derived candidates can assign the broker, and the getter can return null until one
        /// does.
        /// </summary>
        public PageSettings MessageBroker
        {
            get { return messageBroker; }
            protected internal set { messageBroker = value; }
        }
    }
}
