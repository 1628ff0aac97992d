/*
 * Represents an error cause with no body beyond its code and length. The serializer writes the
 * cause code and a fixed length. The parser ignores the input bytes, logs a debug message and
 * returns a new instance with a fixed advance.
 */
namespace Jalrora.Core
{
    internal sealed class SctpInvalidMandatoryParameterCause : SctpErrorCause
    {
        public SctpInvalidMandatoryParameterCause()
        {
            qu = StreamCollection.ProcessFunction(13596);
        }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpInvalidMandatoryParameterCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            // The length is a fixed value because this cause carries no further fields.
            writer.ProcessFunction(PathEditor.bjl(StreamCollection.ProcessFunction(13588)));
            return writer.QuoteSymbol();
        }

        public static SctpInvalidMandatoryParameterCause QuoteSymbol(byte[] data, out int advanced)
        {
            // No bytes are read, so parsing cannot fail and always yields a fresh instance.
            advanced = StreamCollection.ProcessFunction(13592);
            LogManager.Debug(ToolboxLoader.ProcessFunction(27620));
            return new SctpInvalidMandatoryParameterCause();
        }
    }
}
