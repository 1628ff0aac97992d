namespace Jalrora.Core
{
    /// <summary>
    /// XOR-PEER-ADDRESS attribute (RFC 5766 section 14.3): the peer address, XORed as XOR-MAPPED-ADDRESS.
    /// </summary>
    internal sealed class Form : TextFileSet
    {
        private string ipAddress;
        private int port;
        private byte[] transactionId;

        private Form()
        {
        }

        /// <summary>
        /// The transaction id must be the one of the message that carries the attribute.
        /// </summary>
        public Form(string ipAddress, int port, byte[] transactionId)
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
        public static Form QuoteSymbol(byte[] data, byte[] transactionId)
        {
            Form value = new Form();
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
