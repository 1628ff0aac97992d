/*
 * Represents an error cause that wraps one SCTP parameter holding an unresolvable address.
 * Serialization writes the cause code, then the parameter's byte length plus a fixed amount, then
 * the parameter bytes. Parsing reads the parameter at a fixed offset with
 * SctpParameter.QuoteSymbol. It adds that offset to the parameter's advance, and returns a
 * fallback field on any exception.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class SctpUnresolvableAddressCause : SctpErrorCause
    {
        private SctpParameter lastName;

        public SctpUnresolvableAddressCause(SctpParameter messageBuffer)
        {
            qu = StreamCollection.ProcessFunction(13556);
            ActivityConverter.ProcessFunction(this, messageBuffer);
        }

        public SctpParameter Address { get { return lastName; } set { lastName = value; } }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpUnresolvableAddressCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            // The wrapped parameter is serialized once, and that same array is used both for the
            // length calculation and for the body.
            byte[] address = DiskDesigner.ProcessFunction(cause).ToBytes();
            // The length covers the parameter bytes plus a fixed amount for this cause's header.
            writer.ProcessFunction(PathEditor.bjl((int)FileAttributeConditionAttribute.ProcessFunction(address) + StreamCollection.ProcessFunction(13544)));
            writer.ProcessFunction(address);
            return writer.QuoteSymbol();
        }

        public static SctpUnresolvableAddressCause QuoteSymbol(byte[] data, out int advanced)
        {
            int offset;
            try
            {
                offset = StreamCollection.ProcessFunction(13548);
                // The parameter parser reports its advance counted from offset, not from the cause
                // start.
                SctpParameter address = SctpParameter.QuoteSymbol(data, offset, out advanced);
                SctpUnresolvableAddressCause cause = new SctpUnresolvableAddressCause(address);
                // Adding offset turns the parameter's advance into one measured from the start of
                // the cause, which is what SctpErrorCause.QuoteSymbol passes back.
                advanced = offset + advanced;
                LogManager.Debug(ToolboxLoader.ProcessFunction(27373));
                return cause;
            }
            catch (System.Exception)
            {
                advanced = StreamCollection.ProcessFunction(13552);
                return XmlFileSerializerActionInfo.lastName;
            }
        }
    }
}
