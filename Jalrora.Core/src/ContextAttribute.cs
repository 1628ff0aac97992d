namespace Jalrora.Core
{
    /// <summary>
    /// One attribute registration: the two-byte wire key and the factory for that kind.
    /// </summary>
    internal class ContextAttribute
    {
        private byte[] key;
        private StreamProvider method;

        public ContextAttribute(byte[] key, StreamProvider method)
        {
            this.key = key;
            this.method = method;
        }

        /// <summary>The wire key.</summary>
        public byte[] Key { get { return key; } }
        /// <summary>The factory.</summary>
        public StreamProvider Method { get { return method; } }
    }
}
