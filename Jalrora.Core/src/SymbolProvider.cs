using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP "maxptime" attribute (RFC 4566 section 6): the largest media length of one packet, in milliseconds.
    /// </summary>
    [ComVisible(true)]
    public sealed class SymbolProvider : BookmarkLoader
    {
        private int maxPacketTime;

        public SymbolProvider(int maxPacketTime)
        {
            this.maxPacketTime = maxPacketTime;
        }

        public int MaxPacketTime
        {
            get { return this.maxPacketTime; }
        }

        public static SymbolProvider QuoteSymbol(string value)
        {
            return new SymbolProvider(int.Parse(value, CultureInfo.InvariantCulture));
        }

        internal override string ProcessFunction()
        {
            return this.maxPacketTime.ToString(CultureInfo.InvariantCulture);
        }
    }
}
