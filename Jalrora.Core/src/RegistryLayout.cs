namespace Jalrora.Core
{
    /// <summary>
    /// ICE PRIORITY attribute (RFC 8445 section 16.1): the priority a peer-reflexive candidate
    /// learned from this check would get, as a 32-bit unsigned value.
    /// </summary>
    internal sealed class RegistryLayout : StunAttribute
    {
        private long priority;

        private RegistryLayout()
        {
        }

        public RegistryLayout(long priority)
        {
            this.priority = priority;
        }

        public long Value
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        /// <summary>
        /// Reads the 4-byte big-endian priority at the start of the attribute value.
        /// </summary>
        public static RegistryLayout QuoteSymbol(byte[] data)
        {
            RegistryLayout value = new RegistryLayout();
            value.priority = PathEditor.bjp(data, 0);
            return value;
        }

        internal override byte[] ProcessFunction()
        {
            return PathEditor.ProcessFunction(this.priority);
        }
    }
}
