namespace Jalrora.Core
{
    /// <summary>
    /// XOR-PEER-ADDRESS attribute (RFC 5766 section 14.3): the peer address, XORed as XOR-MAPPED-ADDRESS.
    /// </summary>
    internal sealed class Form : AddressAttribute
    {
        private Form()
        {
        }

        /// <summary>
        /// The transaction id must be the one of the message that carries the attribute.
        /// </summary>
        public Form(string ipAddress, int port, byte[] transactionId)
            : base(ipAddress, port, transactionId)
        {
        }

        public byte[] TransactionId
        {
            get { return this.transactionId; }
            set { this.transactionId = value; }
        }

        /// <summary>
        /// Reads the attribute from its value bytes and the message's transaction id.
        /// </summary>
        public static Form QuoteSymbol(byte[] data, byte[] transactionId)
        {
            Form value = new Form();
            value.Decode(data, transactionId);
            return value;
        }
    }
}
