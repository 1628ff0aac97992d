/*
 * Handles a fixed-size error cause carrying one long value, exposed as TSN. Serialisation writes
 * the converted qu, a converted constant, and the value obtained through ServerToken, with no size
 * patching. Parsing sets o to a constant up front and reads the long from a fixed offset in the
 * input.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class SymbolDesigner : SctpErrorCause
    {
        private long lastName;

        public SymbolDesigner(long e)
        {
            qu = StreamCollection.ProcessFunction(13660);
            ActivityCollection.ProcessFunction(this, e);
        }

        public long TSN
        {
            get
            {
                return lastName;
            }
            set
            {
                lastName = value;
            }
        }

        public override byte[] ProcessFunction()
        {
            byte[] bytes = ProcessFunction(this);
            return bytes;
        }

        public static byte[] ProcessFunction(SymbolDesigner the)
        {
            OptionsResolver resolver = new OptionsResolver();
            byte[] buffer = PathEditor.bjl(the.qu);
            resolver.ProcessFunction(buffer);
            // Because the value bytes are appended directly after this constant, the layout has a
            // fixed size and no patch step is needed.
            byte[] buffer2 = PathEditor.bjl(StreamCollection.ProcessFunction(13640));
            resolver.ProcessFunction(buffer2);
            byte[] buffer3 = PathEditor.ProcessFunction(ServerToken.ProcessFunction(the));
            resolver.ProcessFunction(buffer3);
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        public static SymbolDesigner QuoteSymbol(byte[] e, out int o)
        {
            SymbolDesigner designer;
            try
            {
                // o is assigned before the read. If the read throws, the catch replaces it with a
                // different constant and returns ClientHelperActionInfo.lastName.
                o = StreamCollection.ProcessFunction(13644);
                LogManager.Debug(ToolboxLoader.ProcessFunction(27778), SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13648)));
                // This reads from a constant offset without checking e's length first, so a short
                // input reaches the catch block.
                long lastName = PathEditor.bjp(e, StreamCollection.ProcessFunction(13652));
                designer = new SymbolDesigner(lastName);
            }
            catch (Exception)
            {
                o = StreamCollection.ProcessFunction(13656);
                designer = ClientHelperActionInfo.lastName;
            }
            return designer;
        }
    }
}
