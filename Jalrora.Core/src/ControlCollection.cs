/*
 * Carries the request-side values that ActivitySerializer holds (broker, request, address, attempt
 * count, limit and relay address). It adds the response message, the address it came from, a
 * relayed flag and a count of discarded packets, each with a public getter and an internal setter.
 */
namespace Jalrora.Core
{
    internal sealed class ControlCollection : VALMEBEX.Dynamic
    {
        #region Properties
        private RegistryType messageBroker;
        private StunMessage request;
        private TransportAddress address;
        private int attempt;
        private int maxAttempts;
        private TransportAddress turnRelay;
        private StunMessage response;
        private TransportAddress remoteAddress;
        /// <summary>
        /// Relayed is stored apart from turnRelay, so setting one never changes the other, and
        /// readers must check each on its own.
        /// </summary>
        private bool relayed;
        /// <summary>
        /// This is a plain counter with no reset and no bound here; whatever sets it decides how it
        /// grows.
        /// </summary>
        private int discardedPacketCount;
        /// <summary>
        /// Every field starts at its default (null, 0 or false), so a fresh instance reports zero
        /// discarded packets and no response.
        /// </summary>
        public ControlCollection()
        {
        }
        public RegistryType MessageBroker
        {
            get { return messageBroker; }
            internal set { messageBroker = value; }
        }
        public StunMessage Request
        {
            get { return request; }
            internal set { request = value; }
        }
        public TransportAddress Address
        {
            get { return address; }
            internal set { address = value; }
        }
        public int Attempt
        {
            get { return attempt; }
            internal set { attempt = value; }
        }
        public int MaxAttempts
        {
            get { return maxAttempts; }
            internal set { maxAttempts = value; }
        }
        public TransportAddress TurnRelay
        {
            get { return turnRelay; }
            internal set { turnRelay = value; }
        }
        public StunMessage Response
        {
            get { return response; }
            internal set { response = value; }
        }
        public TransportAddress RemoteAddress
        {
            get { return remoteAddress; }
            internal set { remoteAddress = value; }
        }
        public bool Relayed
        {
            get { return relayed; }
            internal set { relayed = value; }
        }
        public int DiscardedPacketCount
        {
            get { return discardedPacketCount; }
            internal set { discardedPacketCount = value; }
        }
        #endregion
    }
}
