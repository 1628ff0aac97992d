using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// NONCE attribute (RFC 5389 section 15.8). The value is UTF-8 text.
    /// </summary>
    internal sealed class DriveLayout : TextFileSet
    {
        private string value;

        private DriveLayout()
        {
        }

        public DriveLayout(string value)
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

        public static new DriveLayout QuoteSymbol(byte[] data)
        {
            DriveLayout item = new DriveLayout();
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
