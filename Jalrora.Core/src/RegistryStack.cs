using System.Security.Cryptography;

namespace Jalrora.Core
{
    /// <summary>
    /// MESSAGE-INTEGRITY attribute (RFC 5389 section 15.4): an HMAC-SHA1 of the message up to this
    /// attribute, with the header length counting the attribute. A new instance holds the key and
    /// computes the HMAC when the message is written; a parsed one holds the HMAC and the bytes it
    /// covers, to be checked against a key.
    /// </summary>
    internal sealed class RegistryStack : StunAttribute
    {
        private byte[] key;
        private byte[] hmac;
        private byte[] message;

        private RegistryStack()
        {
        }

        public RegistryStack(byte[] key)
        {
            this.key = key;
        }

        public byte[] Key
        {
            get { return this.key; }
            set { this.key = value; }
        }

        /// <summary>
        /// Reads the HMAC, with the message bytes before it (length field already adjusted).
        /// </summary>
        public static RegistryStack QuoteSymbol(byte[] data, byte[] message)
        {
            RegistryStack item = new RegistryStack();
            item.hmac = data;
            item.message = message;
            return item;
        }

        /// <summary>
        /// Computes the HMAC over the message written so far and returns the encoded attribute.
        /// </summary>
        internal byte[] bub(byte[] message)
        {
            using (HMACSHA1 mac = new HMACSHA1(this.key))
            {
                this.hmac = mac.ComputeHash(message);
            }
            return base.QuoteSymbol();
        }

        /// <summary>
        /// Checks a received HMAC: true when the HMAC of the covered bytes under the key matches.
        /// </summary>
        internal new bool Verify(byte[] key)
        {
            if (key == null || this.hmac == null || this.message == null)
                return false;
            byte[] expected;
            using (HMACSHA1 mac = new HMACSHA1(key))
            {
                expected = mac.ComputeHash(this.message);
            }
            return PathEditor.QuoteSymbol(expected, this.hmac);
        }

        internal override byte[] ProcessFunction()
        {
            return this.hmac ?? new byte[20];
        }
    }
}
