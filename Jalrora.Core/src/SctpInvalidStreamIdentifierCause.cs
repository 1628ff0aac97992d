/*
 * Represents an error cause that names a single stream identifier. The constructor sets the cause
 * code and stores the identifier through a helper. Serialization writes code, a fixed length and
 * the identifier, then hands the writer to ReferenceResolver.ProcessFunction. Parsing reads the
 * identifier at a fixed offset, logs it, and returns a fallback field on any exception.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class SctpInvalidStreamIdentifierCause : SctpErrorCause
    {
        private int lastName;

        public SctpInvalidStreamIdentifierCause(int svtag)
        {
            qu = StreamCollection.ProcessFunction(13444);
            DeviceEditor.ProcessFunction(this, svtag);
        }

        public int StreamIdentifier { get { return lastName; } set { lastName = value; } }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpInvalidStreamIdentifierCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            writer.ProcessFunction(PathEditor.bjl(StreamCollection.ProcessFunction(13420)));
            // The identifier is read back through MemoryStream.ProcessFunction, which here is a
            // project helper taking the cause, not System.IO.MemoryStream.
            writer.ProcessFunction(PathEditor.bjl(MemoryStream.ProcessFunction(cause)));
            ReferenceResolver.ProcessFunction(writer);
            return writer.QuoteSymbol();
        }

        public static SctpInvalidStreamIdentifierCause QuoteSymbol(byte[] data, out int advanced)
        {
            int svtag;
            string[] vals;
            try
            {
                svtag = PathEditor.bjo(data, StreamCollection.ProcessFunction(13424));
                // The advance is fixed rather than read from the data, so it does not depend on
                // any length field in the cause.
                advanced = StreamCollection.ProcessFunction(13428);
                string format = ToolboxLoader.ProcessFunction(27078);
                // A string array is built and one slot is filled with the identifier's text, only
                // to format the debug message.
                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13432));
                vals = args;
                string[] target = vals;
                int index = StreamCollection.ProcessFunction(13436);
                string text = StreamConverter.ProcessFunction(ref svtag);
                target[index] = text;
                LogManager.Debug(format, vals);
                return new SctpInvalidStreamIdentifierCause(svtag);
            }
            catch (System.Exception)
            {
                // Any failure, including one in building the log message after advance was set,
                // replaces the advance with this value and returns the fallback field.
                advanced = StreamCollection.ProcessFunction(13440);
                return IconStackActionInfo.lastName;
            }
        }
    }
}
