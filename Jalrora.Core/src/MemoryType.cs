/*
 * Handles a chunk, derived from ActionStream, that wraps a single SctpParameter exposed as
 * HeartbeatInfo. The constructor sets chunkType from NodeProvider.RemoveServer and two flags from
 * constants. Serialisation writes a type byte, a constant byte, the parameter's bytes and then a
 * patched size. Parsing rejects inputs whose declared size is under a minimum, parses one
 * parameter from a fixed offset and passes it through ContextEventArgsActionInfo before wrapping
 * it.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class MemoryType : ActionStream
    {
        private SctpParameter lastName;

        public MemoryType(SctpParameter e)
        {
            byte num = NodeProvider.RemoveServer;
            chunkType = num;
            PaneOptions.ProcessFunction(this, e);
            // Each flag is true only when its constant is non-zero.
            WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13828) != 0);
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13832) != 0);
        }

        public SctpParameter HeartbeatInfo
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

        public override byte[] ToBytes()
        {
            byte[] bytes = ProcessFunction(this);
            return bytes;
        }

        public static byte[] ProcessFunction(MemoryType the)
        {
            OptionsResolver resolver = new OptionsResolver();
            // TypeValue and the constant are both cast to byte, so only their low eight bits reach
            // the output.
            resolver.ProcessFunction((byte) the.TypeValue);
            resolver.ProcessFunction((byte) StreamCollection.ProcessFunction(13800));
            // The parameter's ToBytes is called without a null check, so this path expects the
            // accessor to return a parameter.
            SctpParameter stream = SelectionSettings.ProcessFunction(the);
            SctpParameter stream2 = stream;
            OptionsResolver resolver2 = resolver;
            byte[] buffer = stream2.ToBytes();
            resolver2.ProcessFunction(buffer);
            int num = StreamCollection.ProcessFunction(13804);
            int num2 = resolver.get_ProcessFunction();
            int num3 = num + num2;
            // The size is computed after the parameter bytes are appended: the constant plus the
            // current buffer size, written at a constant position.
            resolver.ProcessFunction(StreamCollection.ProcessFunction(13808), PathEditor.bjl(num3));
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        public static MemoryType QuoteSymbol(byte[] e, out int o)
        {
            MemoryType type;
            try
            {
                int num = PathEditor.bjo(e, StreamCollection.ProcessFunction(13812));
                int n = StreamCollection.ProcessFunction(13816);
                // Too small to hold a parameter. o is set to the header offset n, and the shared
                // fallback WindowQueueActionInfo.lastName is returned without an exception being
                // thrown.
                if (num < StreamCollection.ProcessFunction(13820))
                {
                    o = n;
                    LogManager.Debug(ToolboxLoader.ProcessFunction(28492));
                    type = WindowQueueActionInfo.lastName;
                }
                else
                {
                    SctpParameter local = SctpParameter.QuoteSymbol(e, n, out o);
                    SctpParameter local2 = ContextEventArgsActionInfo.ProcessFunction(local);
                    // o first holds the bytes the parameter consumed, and adding n turns it into
                    // the total bytes this chunk consumed from the start of e.
                    o += n;
                    type = new MemoryType(local2);
                }
            }
            catch (Exception)
            {
                o = StreamCollection.ProcessFunction(13824);
                LogManager.Warn(ToolboxLoader.ProcessFunction(28593));
                type = WindowQueueActionInfo.lastName;
            }
            return type;
        }
    }
}
