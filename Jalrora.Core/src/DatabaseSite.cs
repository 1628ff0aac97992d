namespace Jalrora.Core
{
    /// <summary>
    /// EVEN-PORT attribute (RFC 5766 section 14.6): one byte whose high bit (R) asks the server to
    /// reserve the next higher port as well.
    /// </summary>
    internal sealed class DatabaseSite : StunAttribute
    {
        private bool reserveNextPort;

        private DatabaseSite()
        {
        }

        public DatabaseSite(bool reserveNextPort)
        {
            this.reserveNextPort = reserveNextPort;
        }

        public bool ReserveNextPort
        {
            get { return this.reserveNextPort; }
            set { this.reserveNextPort = value; }
        }

        public static new DatabaseSite QuoteSymbol(byte[] data)
        {
            DatabaseSite item = new DatabaseSite();
            item.reserveNextPort = data.Length > 0 && (data[0] & 0x80) != 0;
            return item;
        }

        internal override byte[] ProcessFunction()
        {
            return new byte[] { (byte)(this.reserveNextPort ? 0x80 : 0x00) };
        }
    }
}
