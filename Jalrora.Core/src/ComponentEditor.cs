using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// USERNAME attribute (RFC 5389 section 15.3). The value is UTF-8 text.
    /// </summary>
    internal sealed class ComponentEditor : TextAttribute
    {
        private ComponentEditor()
        {
        }

        public ComponentEditor(string value)
        {
            this.value = value;
        }

        public static new ComponentEditor QuoteSymbol(byte[] data)
        {
            ComponentEditor item = new ComponentEditor();
            item.value = Encoding.UTF8.GetString(data);
            return item;
        }
    }
}
