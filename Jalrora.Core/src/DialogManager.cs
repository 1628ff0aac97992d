namespace Jalrora.Core
{
    /// <summary>
    /// REQUESTED-TRANSPORT attribute (RFC 5766 section 14.7): the IP protocol number of the
    /// transport to allocate, followed by three reserved zero bytes.
    /// </summary>
    internal sealed class DialogManager : StunAttribute
    {
        private byte protocol;

        private DialogManager()
        {
        }

        public DialogManager(byte protocol)
        {
            this.protocol = protocol;
        }

        /// <summary>
        /// The protocol number for UDP (17), the only transport RFC 5766 allocates.
        /// </summary>
        public static byte get_QuoteSymbol()
        {
            return 17;
        }

        /// <summary>
        /// The protocol number for TCP (6), for TCP allocations (RFC 6062 section 5.1).
        /// </summary>
        public static byte get_HideForm()
        {
            return 6;
        }

        public byte Protocol
        {
            get { return this.protocol; }
            set { this.protocol = value; }
        }

        public static new DialogManager QuoteSymbol(byte[] data)
        {
            DialogManager item = new DialogManager();
            item.protocol = data[0];
            return item;
        }

        internal override byte[] ProcessFunction()
        {
            return new byte[] { this.protocol, 0, 0, 0 };
        }
    }
}
