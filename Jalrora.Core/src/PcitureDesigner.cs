namespace Jalrora.Core
{
    /// <summary>
    /// CHANNEL-NUMBER attribute (RFC 5766 section 14.1): a 16-bit channel number followed by two
    /// reserved zero bytes.
    /// </summary>
    internal sealed class PcitureDesigner : StunAttribute
    {
        private int channelNumber;

        private PcitureDesigner()
        {
        }

        public PcitureDesigner(int channelNumber)
        {
            this.channelNumber = channelNumber;
        }

        public int ChannelNumber
        {
            get { return this.channelNumber; }
            set { this.channelNumber = value; }
        }

        public static new PcitureDesigner QuoteSymbol(byte[] data)
        {
            PcitureDesigner item = new PcitureDesigner();
            item.channelNumber = (data[0] << 8) | data[1];
            return item;
        }

        internal override byte[] ProcessFunction()
        {
            return new byte[] { (byte)(this.channelNumber >> 8), (byte)this.channelNumber, 0, 0 };
        }
    }
}
