namespace Jalrora.Core
{
    /// <summary>
    /// RESERVATION-TOKEN attribute (RFC 5766 section 14.9): an 8-byte token naming a relayed
    /// transport address the server holds in reserve.
    /// </summary>
    internal sealed class ConfigSite : StunAttribute
    {
        private byte[] token;

        private ConfigSite()
        {
        }

        public ConfigSite(byte[] token)
        {
            this.token = token;
        }

        public byte[] Token
        {
            get { return this.token; }
            set { this.token = value; }
        }

        public static new ConfigSite QuoteSymbol(byte[] data)
        {
            ConfigSite item = new ConfigSite();
            item.token = data;
            return item;
        }

        internal override byte[] ProcessFunction()
        {
            return this.token;
        }
    }
}
