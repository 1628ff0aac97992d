namespace Jalrora.Core
{
    /// <summary>
    /// SHUTDOWN COMPLETE chunk (RFC 4960 section 3.3.13): type, the T flag (bit 0) and length 4.
    /// </summary>
    internal class EditorSite : ActionStream
    {
        public EditorSite(bool verificationTagReflected)
        {
            chunkType = NodeProvider.EditorSiteCode;
            VerificationTagReflected = verificationTagReflected;
        }

        /// <summary>
        /// The T bit: set when the sender had no TCB and reflected the peer's verification tag.
        /// </summary>
        public bool VerificationTagReflected { get; set; }

        public override byte[] ToBytes()
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction((byte)TypeValue);
            writer.ProcessFunction((byte)(VerificationTagReflected ? 1 : 0));
            writer.ProcessFunction(PathEditor.bjl(4));
            return writer.QuoteSymbol();
        }

        /// <summary>
        /// Reads the chunk at the start of data; length is the declared chunk length.
        /// </summary>
        public static EditorSite QuoteSymbol(byte[] data, out int length)
        {
            length = PathEditor.bjo(data, 2);
            return new EditorSite((data[1] & 1) != 0);
        }
    }
}
