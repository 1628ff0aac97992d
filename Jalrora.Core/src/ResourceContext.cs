namespace Jalrora.Core
{
    /// <summary>
    /// XOR-MAPPED-ADDRESS attribute (RFC 5389 section 15.2): the reflexive transport address, XORed with the magic cookie and transaction id.
    /// </summary>
    internal sealed class ResourceContext : AddressAttribute
    {
        private ResourceContext()
        {
        }

        /// <summary>
        /// The transaction id must be the one of the message that carries the attribute.
        /// </summary>
        public ResourceContext(string ipAddress, int port, byte[] transactionId)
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
        public static ResourceContext QuoteSymbol(byte[] data, byte[] transactionId)
        {
            ResourceContext value = new ResourceContext();
            value.Decode(data, transactionId);
            return value;
        }
    }
}
