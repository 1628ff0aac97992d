/*
 * Holds the state of one request attempt: the broker, the request message, its target address, the
 * attempt count and its limit, an optional relay address, a recorded exception and a stop flag.
 * Each value has a public getter and an internal setter.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class ActivitySerializer : VALMEBEX.Dynamic
    {
        #region Properties
        private RegistryType messageBroker;
        private StunMessage request;
        private TransportAddress address;
        /// <summary>
        /// Attempt and MaxAttempts are separate plain ints. Nothing here ties them together, so
        /// readers should not assume Attempt stays within MaxAttempts.
        /// </summary>
        private int attempt;
        private int maxAttempts;
        private TransportAddress turnRelay;
        private System.Exception exception;
        private bool stopped;
        /// <summary>
        /// The constructor sets nothing, so every field starts at its default (null, 0 or false)
        /// until a setter fills it.
        /// </summary>
        public ActivitySerializer()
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
        public System.Exception Exception
        {
            get { return exception; }
            internal set { exception = value; }
        }
        public bool Stopped
        {
            get { return stopped; }
            internal set { stopped = value; }
        }
        #endregion
    }
}
