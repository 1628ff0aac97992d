namespace Jalrora.Core
{
    /// <summary>
    /// SHUTDOWN ACK chunk (RFC 4960 section 3.3.9): type, flags 0 and length 4, no value.
    /// </summary>
    internal sealed class ConfigStream : ActionStream
    {
        public ConfigStream()
        {
            chunkType = NodeProvider.ConfigStreamCode;
        }

        public override byte[] ToBytes()
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction((byte)TypeValue);
            writer.ProcessFunction((byte)0);
            writer.ProcessFunction(PathEditor.bjl(4));
            return writer.QuoteSymbol();
        }

        /// <summary>
        /// Reads the chunk at the start of data; length is the declared chunk length.
        /// </summary>
        public static ConfigStream QuoteSymbol(byte[] data, out int length)
        {
            length = PathEditor.bjo(data, 2);
            return new ConfigStream();
        }
    }
}
