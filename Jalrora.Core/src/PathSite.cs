using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// SDP "ptime" attribute (RFC 4566 section 6): the media length of one packet, in milliseconds.
    /// </summary>
    [ComVisible(true)]
    public sealed class PathSite : BookmarkLoader
    {
        private int packetTime;

        public PathSite(int packetTime)
        {
            this.packetTime = packetTime;
        }

        public int PacketTime
        {
            get { return this.packetTime; }
        }

        public static PathSite QuoteSymbol(string value)
        {
            return new PathSite(int.Parse(value, CultureInfo.InvariantCulture));
        }

        internal override string ProcessFunction()
        {
            return this.packetTime.ToString(CultureInfo.InvariantCulture);
        }
    }
}
