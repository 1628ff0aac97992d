/*
 * Handles a chunk, derived from ActionStream, that wraps one SctpParameter exposed as
 * HeartbeatInfo. The constructor stores NodeProvider.PartitionSiteCode through qj and sets two
 * flags from constants. Serialisation emits a type byte, a constant byte, the parameter bytes and
 * a patched size. If no parameter is set, it returns null instead of a header-only chunk. Parsing
 * checks a minimum declared size, then parses one parameter at a fixed offset.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class PartitionSite : ActionStream
    {
        private SctpParameter lastName;

        public PartitionSite(SctpParameter e)
        {
            byte num = NodeProvider.PartitionSiteCode;
            // qj simply forwards to chunkType, so this sets the inherited chunk type. The byte
            // widens implicitly to int.
            qj = num;
            SolutionTable.ProcessFunction(this, e);
            WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13864) != 0);
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13868) != 0);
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

        public static byte[] ProcessFunction(PartitionSite the)
        {
            OptionsResolver resolver = new OptionsResolver();
            resolver.ProcessFunction((byte) the.TypeValue);
            resolver.ProcessFunction((byte) StreamCollection.ProcessFunction(13836));
            SctpParameter stream = SymbolList.ProcessFunction(the);
            SctpParameter stream2 = stream;
            // Callers of ToBytes must handle null, which is returned when SymbolList yields no
            // parameter.
            if (stream2 != null)
            {
                OptionsResolver resolver2 = resolver;
                byte[] buffer = stream2.ToBytes();
                resolver2.ProcessFunction(buffer);
                int num = StreamCollection.ProcessFunction(13840);
                int num2 = resolver.get_ProcessFunction();
                int num3 = num + num2;
                // The size is the constant plus the buffer size after the parameter, written at a
                // constant position before the final bytes are taken.
                resolver.ProcessFunction(StreamCollection.ProcessFunction(13844), PathEditor.bjl(num3));
                return resolver.QuoteSymbol();
            }
            return null;
        }

        public static PartitionSite QuoteSymbol(byte[] e, out int o)
        {
            PartitionSite site;
            try
            {
                int num = PathEditor.bjo(e, StreamCollection.ProcessFunction(13848));
                int n = StreamCollection.ProcessFunction(13852);
                // Below the minimum, o is set to the fixed header offset, a debug message is
                // logged, and ActionTokenActionInfo.lastName is returned.
                if (num < StreamCollection.ProcessFunction(13856))
                {
                    o = n;
                    LogManager.Debug(ToolboxLoader.ProcessFunction(28670));
                    site = ActionTokenActionInfo.lastName;
                }
                else
                {
                    SctpParameter local = SctpParameter.QuoteSymbol(e, n, out o);
                    // After this, o counts the header plus the parameter bytes, measured from the
                    // start of e. Unlike MemoryType, the parsed parameter is used as-is.
                    o += n;
                    SctpParameter local2 = local;
                    site = new PartitionSite(local2);
                }
            }
            catch (Exception)
            {
                o = StreamCollection.ProcessFunction(13860);
                LogManager.Warn(ToolboxLoader.ProcessFunction(28779));
                site = ActionTokenActionInfo.lastName;
            }
            return site;
        }

        /// <summary>
        /// The chunk type byte.
        /// </summary>
        private int qj
        {
            get { return chunkType; }
            set { chunkType = value; }
        }
    }
}
