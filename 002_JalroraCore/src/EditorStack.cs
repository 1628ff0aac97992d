namespace Jalrora.Core
{
    /// <summary>
    /// MAPPED-ADDRESS attribute (RFC 5389 section 15.1): the reflexive transport address of the client.
    /// </summary>
    internal sealed class EditorStack : TextFileSet
    {
        private string ipAddress;
        private int port;

        private EditorStack()
        {
        }

        public EditorStack(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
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
        /// Reads the attribute from its value bytes.
        /// </summary>
        public static new EditorStack QuoteSymbol(byte[] data)
        {
            EditorStack value = new EditorStack();
            DecodeAddress(data, null, out value.ipAddress, out value.port);
            return value;
        }

        internal override byte[] ProcessFunction()
        {
            return EncodeAddress(this.ipAddress, this.port, null);
        }

        public override string ToString()
        {
            return this.ipAddress + ":" + this.port;
        }
    }
}
