using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// NONCE attribute (RFC 5389 section 15.8). The value is UTF-8 text.
    /// </summary>
    internal sealed class DriveLayout : TextAttribute
    {
        private DriveLayout()
        {
        }

        public DriveLayout(string value)
        {
            this.value = value;
        }

        public static new DriveLayout QuoteSymbol(byte[] data)
        {
            DriveLayout item = new DriveLayout();
            item.value = Encoding.UTF8.GetString(data);
            return item;
        }
    }
}
