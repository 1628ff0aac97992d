namespace Jalrora.Core
{
    /// <summary>
    /// ALTERNATE-SERVER attribute (RFC 5389 section 15.11): the address of another server to try.
    /// </summary>
    internal sealed class ToolboxTable : AddressAttribute
    {
        private ToolboxTable()
        {
        }

        public ToolboxTable(string ipAddress, int port)
            : base(ipAddress, port, null)
        {
        }

        /// <summary>
        /// Reads the attribute from its value bytes.
        /// </summary>
        public static new ToolboxTable QuoteSymbol(byte[] data)
        {
            ToolboxTable value = new ToolboxTable();
            value.Decode(data, null);
            return value;
        }
    }
}
