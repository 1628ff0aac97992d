using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// REALM attribute (RFC 5389 section 15.7). The value is UTF-8 text.
    /// </summary>
    internal sealed class PcitureTree : TextFileSet
    {
        private string value;

        private PcitureTree()
        {
        }

        public PcitureTree(string value)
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

        public static new PcitureTree QuoteSymbol(byte[] data)
        {
            PcitureTree item = new PcitureTree();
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
