using System;
using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// ERROR-CODE attribute (RFC 5389, section 15.6): 21 reserved bits, the hundreds digit as the
    /// error class (3 bits), the remainder as the number (8 bits), then a UTF-8 reason phrase.
    /// </summary>
    internal class XmlFileDictionary : StunAttribute
    {
        private int errorCode;
        private string reason;

        private XmlFileDictionary()
        {
        }

        public XmlFileDictionary(int errorCode, string reason)
        {
            this.errorCode = errorCode;
            this.reason = reason;
        }

        /// <summary>
        /// The error code, from 300 to 699.
        /// </summary>
        public int get_QuoteSymbol()
        {
            return this.errorCode;
        }

        public string Reason
        {
            get { return this.reason; }
        }

        public static XmlFileDictionary QuoteSymbol(byte[] data)
        {
            XmlFileDictionary value = new XmlFileDictionary();
            value.errorCode = (data[2] & 0x07) * 100 + data[3];
            value.reason = data.Length > 4 ? Encoding.UTF8.GetString(data, 4, data.Length - 4) : string.Empty;
            return value;
        }

        internal override byte[] ProcessFunction()
        {
            byte[] text = Encoding.UTF8.GetBytes(this.reason ?? string.Empty);
            byte[] value = new byte[4 + text.Length];
            value[2] = (byte)((this.errorCode / 100) & 0x07);
            value[3] = (byte)(this.errorCode % 100);
            Buffer.BlockCopy(text, 0, value, 4, text.Length);
            return value;
        }

        public override string ToString()
        {
            return this.errorCode.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + this.reason;
        }
    }
}
