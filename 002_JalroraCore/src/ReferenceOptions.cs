namespace Jalrora.Core
{
    /// <summary>
    /// XOR-RELAYED-ADDRESS attribute (RFC 5766 section 14.5): the relayed transport address, XORed as XOR-MAPPED-ADDRESS.
    /// </summary>
    internal sealed class ReferenceOptions : TextFileSet
    {
        private string ipAddress;
        private int port;
        private byte[] transactionId;

        private ReferenceOptions()
        {
        }

        /// <summary>
        /// The transaction id must be the one of the message that carries the attribute.
        /// </summary>
        public ReferenceOptions(string ipAddress, int port, byte[] transactionId)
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
            value.transactionId = transactionId;
            DecodeAddress(data, transactionId, out value.ipAddress, out value.port);
            return value;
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
}
