namespace Jalrora.Core
{
    /// <summary>
    /// SHUTDOWN chunk (RFC 4960 section 3.3.8): type, flags 0, length 8 and the cumulative TSN ack.
    /// </summary>
    internal class PartitionDesigner : ActionStream
    {
        public PartitionDesigner(long cumulativeTsnAck)
        {
            chunkType = NodeProvider.PartitionDesignerCode;
            CumulativeTSNAck = cumulativeTsnAck;
        }

        public long CumulativeTSNAck { get; set; }

        public override byte[] ToBytes()
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction((byte)TypeValue);
            writer.ProcessFunction((byte)0);
            writer.ProcessFunction(PathEditor.bjl(8));
            writer.ProcessFunction(PathEditor.ProcessFunction(CumulativeTSNAck));
            return writer.QuoteSymbol();
        }

        /// <summary>
        /// Reads the chunk at the start of data; length is the declared chunk length.
        /// </summary>
        public static PartitionDesigner QuoteSymbol(byte[] data, out int length)
        {
            length = PathEditor.bjo(data, 2);
            return new PartitionDesigner(PathEditor.bjp(data, 4));
        }
    }
}
