namespace Jalrora.Core
{
    /// <summary>
    /// MAPPED-ADDRESS attribute (RFC 5389 section 15.1): the reflexive transport address of the client.
    /// </summary>
    internal sealed class EditorStack : AddressAttribute
    {
        private EditorStack()
        {
        }

        public EditorStack(string ipAddress, int port)
            : base(ipAddress, port, null)
        {
        }

        /// <summary>
        /// Reads the attribute from its value bytes.
        /// </summary>
        public static new EditorStack QuoteSymbol(byte[] data)
        {
            EditorStack value = new EditorStack();
            value.Decode(data, null);
            return value;
        }
    }
}
