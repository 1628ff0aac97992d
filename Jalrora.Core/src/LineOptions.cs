namespace Jalrora.Core
{
    /// <summary>
    /// FINGERPRINT attribute (RFC 5389 section 15.5): the CRC-32 of the message up to this
    /// attribute, XORed with 0x5354554E. It is computed when the message is written, as its last
    /// attribute; a parsed one keeps the bytes it covers so that it can be checked.
    /// </summary>
    internal sealed class LineOptions : StunAttribute
    {
        private const uint FingerprintXor = 0x5354554E;
        private static readonly uint[] table = CreateTable();

        private uint crc;
        private byte[] message;

        public LineOptions()
        {
        }

        /// <summary>
        /// True when the received fingerprint matches the bytes it covers.
        /// </summary>
        public bool IsValid
        {
            get { return this.message != null && (Crc32(this.message) ^ FingerprintXor) == this.crc; }
        }

        public static LineOptions QuoteSymbol(byte[] data, byte[] message)
        {
            LineOptions item = new LineOptions();
            item.crc = ((uint)data[0] << 24) | ((uint)data[1] << 16) | ((uint)data[2] << 8) | data[3];
            item.message = message;
            return item;
        }

        /// <summary>
        /// Computes the fingerprint over the message written so far and returns the encoded
        /// attribute.
        /// </summary>
        internal byte[] RemoveAt(byte[] message)
        {
            this.crc = Crc32(message) ^ FingerprintXor;
            return base.QuoteSymbol();
        }

        internal override byte[] ProcessFunction()
        {
            uint value = this.crc;
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// CRC-32 as used by ISO/IEC 3309 and zlib (reflected polynomial 0xEDB88320).
        /// </summary>
        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFF;
        }

        private static uint[] CreateTable()
        {
            uint[] result = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                result[i] = c;
            }
            return result;
        }
    }
}
