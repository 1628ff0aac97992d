namespace Jalrora.Core
{
    /// <summary>
    /// State Cookie parameter (type 7) of an INIT ACK. Built locally it keeps the cookie it was made
    /// from; read from the wire it holds only the opaque cookie bytes, which go back unchanged in
    /// the COOKIE ECHO.
    /// </summary>
    internal class DeviceList : SctpParameter
    {
        private readonly PcitureLayout cookie;
        private readonly byte[] cookieBytes;

        public DeviceList(PcitureLayout cookie)
        {
            chunkType = 7;
            this.cookie = cookie;
            cookieBytes = cookie.ProcessFunction();
        }

        public DeviceList(byte[] cookieBytes)
        {
            chunkType = 7;
            this.cookieBytes = cookieBytes;
        }

        public PcitureLayout Cookie
        {
            get { return cookie; }
        }

        public byte[] CookieBytes
        {
            get { return cookieBytes; }
        }

        /// <summary>
        /// Type and length (4 + cookie length) as 16-bit fields, the cookie, then padding to 4 bytes.
        /// </summary>
        public override byte[] ToBytes()
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(chunkType));
            writer.ProcessFunction(PathEditor.bjl(cookieBytes.Length + 4));
            writer.ProcessFunction(cookieBytes);
            ReferenceResolver.AppendPadding(writer);
            return writer.QuoteSymbol();
        }
    }
}
