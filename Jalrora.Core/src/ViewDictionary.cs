namespace Jalrora.Core
{
    /// <summary>
    /// DATA attribute (RFC 5766 section 14.4): the application data of a Send or Data indication.
    /// </summary>
    internal sealed class ViewDictionary : StunAttribute
    {
        private byte[] data;

        private ViewDictionary()
        {
        }

        public ViewDictionary(byte[] data)
        {
            this.data = data;
        }

        public byte[] Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public static new ViewDictionary QuoteSymbol(byte[] data)
        {
            ViewDictionary item = new ViewDictionary();
            item.data = data;
            return item;
        }

        internal override byte[] ProcessFunction()
        {
            return this.data ?? new byte[0];
        }
    }
}
