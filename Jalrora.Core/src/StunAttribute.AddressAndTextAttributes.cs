using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// Base of the STUN/TURN address attributes: an IP address and port, written with
    /// StunAttribute.EncodeAddress. A transaction id makes the XOR form (RFC 5389 section 15.2); the
    /// plain form has none.
    /// </summary>
    internal abstract class AddressAttribute : StunAttribute
    {
        protected string ipAddress;
        protected int port;
        protected byte[] transactionId;

        protected AddressAttribute()
        {
        }

        protected AddressAttribute(string ipAddress, int port, byte[] transactionId)
        {
            this.ipAddress = ipAddress;
            this.port = port;
            this.transactionId = transactionId;
        }

        public string IPAddress
        {
            get { return this.ipAddress; }
            set { this.ipAddress = value; }
        }

        public int Port
        {
            get { return this.port; }
            set { this.port = value; }
        }

        /// <summary>
        /// Reads the address from the attribute's value bytes into this attribute.
        /// </summary>
        protected void Decode(byte[] data, byte[] transactionId)
        {
            this.transactionId = transactionId;
            DecodeAddress(data, transactionId, out this.ipAddress, out this.port);
        }

        internal override byte[] ProcessFunction()
        {
            return EncodeAddress(this.ipAddress, this.port, this.transactionId);
        }

        public override string ToString()
        {
            return this.ipAddress + ":" + this.port;
        }
    }

    /// <summary>
    /// Base of the STUN attributes whose value is UTF-8 text.
    /// </summary>
    internal abstract class TextAttribute : StunAttribute
    {
        protected string value;

        /// <summary>
        /// The text of the attribute.
        /// </summary>
        public string get_QuoteSymbol()
        {
            return this.value;
        }

        internal override byte[] ProcessFunction()
        {
            return Encoding.UTF8.GetBytes(this.value ?? string.Empty);
        }

        public override string ToString()
        {
            return this.value;
        }
    }
}
