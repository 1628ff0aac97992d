using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// USERNAME attribute (RFC 5389 section 15.3). The value is UTF-8 text.
    /// </summary>
    internal sealed class ComponentEditor : TextFileSet
    {
        private string value;

        private ComponentEditor()
        {
        }

        public ComponentEditor(string value)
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

        public static new ComponentEditor QuoteSymbol(byte[] data)
        {
            ComponentEditor item = new ComponentEditor();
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
