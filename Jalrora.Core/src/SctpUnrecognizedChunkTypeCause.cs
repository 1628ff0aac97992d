/*
 * Represents an error cause that wraps a whole SCTP chunk the peer did not recognise.
 * Serialization writes the cause code, then the wrapped chunk's length plus a fixed amount, then
 * the chunk's bytes. Parsing hands the bytes after a fixed offset to SctpChunk.Parse, wraps the
 * result, logs its type value and adds the offset to the advance.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class SctpUnrecognizedChunkTypeCause : SctpErrorCause
    {
        private SctpChunk lastName;

        public SctpUnrecognizedChunkTypeCause(SctpChunk hBHTypes)
        {
            qu = StreamCollection.ProcessFunction(13584);
            XmlFileSettings.ProcessFunction(this, hBHTypes);
        }

        public SctpChunk UnrecognizedChunk { get { return lastName; } set { lastName = value; } }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpUnrecognizedChunkTypeCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            // A failure while serializing the wrapped chunk is only logged. Whatever was written
            // before the throw is returned, which can be just the cause code.
            try
            {
                byte[] chunkBytes = SymbolStack.ProcessFunction(cause).ToBytes();
                // The length covers the wrapped chunk plus a fixed amount for this cause's own
                // header.
                writer.ProcessFunction(PathEditor.bjl((int)FileAttributeConditionAttribute.ProcessFunction(chunkBytes) + StreamCollection.ProcessFunction(13560)));
                writer.ProcessFunction(chunkBytes);
            }
            catch (System.Exception)
            {
                string message = ToolboxLoader.ProcessFunction(27440);
                LogManager.Debug(message);
            }
            return writer.QuoteSymbol();
        }

        public static SctpUnrecognizedChunkTypeCause QuoteSymbol(byte[] data, out int advanced)
        {
            SctpUnrecognizedChunkTypeCause cause;
            int chunkType;
            string[] values;
            try
            {
                // SctpChunk.Parse sets advanced to the wrapped chunk's size, counted from the
                // offset passed here.
                SctpChunk chunk = SctpChunk.Parse(data, StreamCollection.ProcessFunction(13564), out advanced);
                cause = new SctpUnrecognizedChunkTypeCause(chunk);
                int type = SymbolStack.ProcessFunction(cause).TypeValue;
                chunkType = type;
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13568));
                values = args;
                string[] target = values;
                int index = StreamCollection.ProcessFunction(13572);
                string text = StreamConverter.ProcessFunction(ref chunkType);
                target[index] = text;
                LogManager.Debug(ToolboxLoader.ProcessFunction(27539), values);

                // The fixed amount added here converts the wrapped chunk's advance into one
                // measured from the start of the cause.
                advanced += StreamCollection.ProcessFunction(13576);
                return cause;
            }
            catch (System.Exception)
            {
                // Any exception, including one from reading the type of a null chunk, gives this
                // advance and the fallback field.
                advanced = StreamCollection.ProcessFunction(13580);
                return RegistryDictionaryActionInfo.lastName;
            }
        }
    }
}
