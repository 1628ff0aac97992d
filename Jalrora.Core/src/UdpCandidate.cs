namespace Jalrora.Core
{
    /// <summary>
    /// Base for candidates that carry a MessageBroker in addition to the address, port, component,
    /// foundation and priority passed to IceCandidate.
    /// </summary>
    internal abstract class UdpCandidate : IceCandidate
    {
        private StunTransactionBroker messageBroker;

        public UdpCandidate(string address, int port, int component, 
            string foundation, int priority)
            : base(address, port, component, foundation, priority)
        {
        }

        /// <summary>
        /// Only derived candidates can assign the broker, and the getter can return null until one
        /// does.
        /// </summary>
        public StunTransactionBroker MessageBroker
        {
            get { return messageBroker; }
            protected internal set { messageBroker = value; }
        }
    }
}
