using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// SOFTWARE attribute (RFC 5389 section 15.10). The value is UTF-8 text.
    /// </summary>
    internal sealed class ConnectionCollection : TextFileSet
    {
        private string value;

        private ConnectionCollection()
        {
        }

        public ConnectionCollection(string value)
        {
            this.value = value;
        }

        /// <summary>
        /// The text of the attribute.
        /// </summary>
        public string get_QuoteSymbol()
        {
            return this.value;
        }

        public static new ConnectionCollection QuoteSymbol(byte[] data)
        {
            ConnectionCollection item = new ConnectionCollection();
            item.value = Encoding.UTF8.GetString(data);
            return item;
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
