namespace Jalrora.Core
{
    /// <summary>
    /// ALTERNATE-SERVER attribute (RFC 5389 section 15.11): the address of another server to try.
    /// </summary>
    internal sealed class ToolboxTable : TextFileSet
    {
        private string ipAddress;
        private int port;

        private ToolboxTable()
        {
        }

        public ToolboxTable(string ipAddress, int port)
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
        public static new ToolboxTable QuoteSymbol(byte[] data)
        {
            ToolboxTable value = new ToolboxTable();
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
