using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// SOFTWARE attribute (RFC 5389 section 15.10). The value is UTF-8 text.
    /// </summary>
    internal sealed class ConnectionCollection : TextAttribute
    {
        private ConnectionCollection()
        {
        }

        public ConnectionCollection(string value)
        {
            this.value = value;
        }

        public static new ConnectionCollection QuoteSymbol(byte[] data)
        {
            ConnectionCollection item = new ConnectionCollection();
            item.value = Encoding.UTF8.GetString(data);
            return item;
        }
    }
}
