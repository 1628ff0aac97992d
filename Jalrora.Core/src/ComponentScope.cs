/*
 * Handles an error cause with no body fields. The constructor sets qu from a constant, and
 * serialisation hands the resolver the converted qu followed by one more converted constant.
 * Parsing builds a fresh instance without reading the input.
 */
namespace Jalrora.Core
{
    internal sealed class ComponentScope : SctpErrorCause
    {
        public ComponentScope()
        {
            qu = StreamCollection.ProcessFunction(13672);
        }

        public override byte[] ProcessFunction()
        {
            byte[] bytes = ProcessFunction(this);
            return bytes;
        }

        public static byte[] ProcessFunction(ComponentScope e)
        {
            OptionsResolver resolver = new OptionsResolver();
            OptionsResolver resolver2 = resolver;
            byte[] buffer = PathEditor.bjl(e.qu);
            resolver2.ProcessFunction(buffer);
            byte[] buffer2 = PathEditor.bjl(StreamCollection.ProcessFunction(13664));
            resolver.ProcessFunction(buffer2);
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        /// <summary>
        /// Nothing is read from e. o always receives the same constant, so the caller advances by a
        /// fixed amount whatever the buffer holds, and the only side effect is a debug log entry.
        /// </summary>
        public static ComponentScope QuoteSymbol(byte[] e, out int o)
        {
            LogManager.Debug(ToolboxLoader.ProcessFunction(27881));
            o = StreamCollection.ProcessFunction(13668);
            return new ComponentScope();
        }
    }
}
