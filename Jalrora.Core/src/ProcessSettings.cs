namespace Jalrora.Core
{
    /// <summary>
    /// LIFETIME attribute (RFC 5766 section 14.2): the allocation lifetime in seconds, as a 32-bit
    /// unsigned number.
    /// </summary>
    internal sealed class ProcessSettings : StunAttribute
    {
        private int lifetime;

        private ProcessSettings()
        {
        }

        public ProcessSettings(int lifetime)
        {
            this.lifetime = lifetime;
        }

        /// <summary>
        /// The lifetime in seconds.
        /// </summary>
        public int Lifetime
        {
            get { return this.lifetime; }
            set { this.lifetime = value; }
        }

        public static new ProcessSettings QuoteSymbol(byte[] data)
        {
            ProcessSettings item = new ProcessSettings();
            item.lifetime = (data[0] << 24) | (data[1] << 16) | (data[2] << 8) | data[3];
            return item;
        }

        internal override byte[] ProcessFunction()
        {
            int value = this.lifetime;
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
