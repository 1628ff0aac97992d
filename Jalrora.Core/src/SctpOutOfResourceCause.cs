/*
 * Represents an error cause with no body beyond its code and length. Serialization writes the code
 * and a fixed length and logs a debug message. The parser reads nothing and returns a new instance
 * with a fixed advance.
 */
namespace Jalrora.Core
{
    internal sealed class SctpOutOfResourceCause : SctpErrorCause
    {
        public SctpOutOfResourceCause()
        {
            qu = StreamCollection.ProcessFunction(13540);
        }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpOutOfResourceCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            writer.ProcessFunction(PathEditor.bjl(StreamCollection.ProcessFunction(13532)));
            // The debug message is logged on every serialization, not when parsing.
            LogManager.Debug(ToolboxLoader.ProcessFunction(27316));
            return writer.QuoteSymbol();
        }

        public static SctpOutOfResourceCause QuoteSymbol(byte[] data, out int advanced)
        {
            // The input is not examined, so this parser cannot fail.
            advanced = StreamCollection.ProcessFunction(13536);
            return new SctpOutOfResourceCause();
        }
    }
}
