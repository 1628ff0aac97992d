namespace Jalrora.Core
{
    /// <summary>
    /// SCTP Heartbeat Info parameter (RFC 4960 section 3.3.5, type 1): sender-specific bytes that
    /// the peer returns unchanged in the HEARTBEAT ACK.
    /// </summary>
    internal class DomainSite : SctpParameter
    {
        private byte[] info;

        public DomainSite(byte[] info)
        {
            chunkType = 1;
            this.info = info;
        }

        public byte[] HeartbeatInformation
        {
            get { return this.info; }
        }

        /// <summary>
        /// Type, length (header plus value) and value, zero-padded to a multiple of four bytes.
        /// </summary>
        public override byte[] ToBytes()
        {
            byte[] value = this.info ?? new byte[0];
            int length = 4 + value.Length;
            byte[] result = new byte[(length + 3) & ~3];
            result[0] = (byte)(chunkType >> 8);
            result[1] = (byte)chunkType;
            result[2] = (byte)(length >> 8);
            result[3] = (byte)length;
            System.Buffer.BlockCopy(value, 0, result, 4, value.Length);
            return result;
        }
    }
}
