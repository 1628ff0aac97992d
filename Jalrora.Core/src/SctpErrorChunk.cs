/*
 * Represents an SCTP ERROR chunk holding an ordered array of error causes. The constructor sets a
 * flag through a helper, sets the chunk type through the private qj property and stores the
 * causes. The static ProcessFunction writes the type byte, a fixed second byte and each cause's
 * own serialization in array order, then patches in a value derived from the writer's size.
 * QuoteSymbol walks the causes by repeatedly calling SctpErrorCause.QuoteSymbol and summing the
 * advances. Any cause that fails to parse rejects the whole chunk.
 */
using System;
using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class SctpErrorChunk : ActionStream
    {
        private SctpErrorCause[] lastName;

        public SctpErrorChunk(SctpErrorCause[] errorCauses)
        {
            WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13344) != 0);
            qj = NodeProvider.XmlFileTreeCode;
            ComponentStack.ProcessFunction(this, errorCauses);
            TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13348) != 0);
        }

        public SctpErrorCause[] ErrorCauses { get { return lastName; } set { lastName = value; } }

        public override byte[] ToBytes()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpErrorChunk chunk)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction((byte)((SctpChunk)chunk).TypeValue);
            writer.ProcessFunction((byte)StreamCollection.ProcessFunction(13308));
            int index = StreamCollection.ProcessFunction(13312);
            // The loop bound comes from the causes array on each pass, and each cause is
            // serialized by its own override, so the output order matches the array order.
            while (index < (int)ControlContextActionInfo.ProcessFunction(XmlFileQueue.ProcessFunction(chunk)))
            {
                writer.ProcessFunction(XmlFileQueue.ProcessFunction(chunk)[index].ProcessFunction());
                index += StreamCollection.ProcessFunction(13316);
            }
            // Written last because the value depends on the writer's size after every cause has
            // been appended.
            writer.ProcessFunction(StreamCollection.ProcessFunction(13320), PathEditor.bjl(writer.get_ProcessFunction() + StreamCollection.ProcessFunction(13324)));
            return writer.QuoteSymbol();
        }

        public static SctpErrorChunk QuoteSymbol(byte[] data, out int advanced)
        {
            int length;
            int position;
            System.Collections.Generic.List<SctpErrorCause> causes;
            SctpErrorCause cause;
            try
            {
                length = PathEditor.bjo(data, StreamCollection.ProcessFunction(13328));
                // Parsing starts at a fixed position past the chunk header, and causes are read
                // until position reaches the declared length.
                position = StreamCollection.ProcessFunction(13332);
                System.Collections.Generic.List<SctpErrorCause> list = ControlProvider.ProcessFunction();
                causes = list;
                
                // Progress depends on every cause reporting a positive advance, since position
                // only moves by the advance each cause returns.
                while (position < length)
                {
                    SctpErrorCause parsed = SctpErrorCause.QuoteSymbol(data, position, out advanced);
                    cause = parsed;
                    // A null cause, for example from an unmatched cause code, discards the causes
                    // parsed so far and returns the fallback field.
                    if (cause == null)
                    {
                        advanced = StreamCollection.ProcessFunction(13336);
                        return FunctionFactoryActionInfo.lastName;
                    }
                    position += advanced;
                    MethodDesigner.ProcessFunction(causes, cause);
                }

                // The advance is the final position, which can exceed length when the last cause's
                // advance runs past it.
                advanced = position;
                return new SctpErrorChunk(GroupStack.ProcessFunction(causes));
            }
            catch (System.Exception)
            {
                advanced = StreamCollection.ProcessFunction(13340);
                string message = ToolboxLoader.ProcessFunction(27013);
                LogManager.Warn(message);
                return FunctionFactoryActionInfo.lastName;
            }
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
