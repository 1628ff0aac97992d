namespace Jalrora.Core
{
    /// <summary>
    /// XOR-RELAYED-ADDRESS attribute (RFC 5766 section 14.5): the relayed transport address, XORed as XOR-MAPPED-ADDRESS.
    /// </summary>
    internal sealed class ReferenceOptions : AddressAttribute
    {
        private ReferenceOptions()
        {
        }

        /// <summary>
        /// The transaction id must be the one of the message that carries the attribute.
        /// </summary>
        public ReferenceOptions(string ipAddress, int port, byte[] transactionId)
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
        public static ReferenceOptions QuoteSymbol(byte[] data, byte[] transactionId)
        {
            ReferenceOptions value = new ReferenceOptions();
            value.Decode(data, transactionId);
            return value;
        }
    }
}
