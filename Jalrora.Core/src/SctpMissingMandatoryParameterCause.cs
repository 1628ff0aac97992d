/*
 * Represents an error cause listing the missing mandatory parameter types. The serializer writes
 * the code, a length computed from the entry count, the count and then each entry. The parser
 * reads the count, reads that many entries at evenly spaced offsets and builds a debug string of
 * them. It then takes its advance from the cause's own length field plus padding. Any exception
 * yields a fallback field.
 */
using System;
using System.Text;
namespace Jalrora.Core
{
    internal sealed class SctpMissingMandatoryParameterCause : SctpErrorCause
    {
        private int[] lastName;

        public SctpMissingMandatoryParameterCause(int[] missings)
        {
            qu = StreamCollection.ProcessFunction(13496);
            ActionList.ProcessFunction(this, missings);
        }

        public int[] MissingParameters { get { return lastName; } set { lastName = value; } }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpMissingMandatoryParameterCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            int[] missing = ActivityLayout.ProcessFunction(cause);
            var length = FormScopeActionInfo.ProcessFunction(missing);
            int count = (int)length;
            // The length grows linearly with the count: a fixed header part plus a fixed per-entry
            // size. With header H and per-entry size S, three entries give H + 3S.
            writer.ProcessFunction(PathEditor.bjl(StreamCollection.ProcessFunction(13448) + StreamCollection.ProcessFunction(13452) * count));
            writer.ProcessFunction(PathEditor.QuoteSymbol(count));
            int index = StreamCollection.ProcessFunction(13456);
            while (index < count)
            {
                // Each entry is fetched again through the accessor on every pass instead of from
                // the local missing array.
                writer.ProcessFunction(PathEditor.bjl(ActivityLayout.ProcessFunction(cause)[index]));
                index += StreamCollection.ProcessFunction(13460);
            }
            ReferenceResolver.ProcessFunction(writer);
            return writer.QuoteSymbol();
        }

        public static SctpMissingMandatoryParameterCause QuoteSymbol(byte[] data, out int advanced)
        {
            int count;
            int[] missing;
            System.Text.StringBuilder text;
            int index;
            int length;
            try
            {
                // The count read here sizes the array, so a count larger than the data provides
                // makes a later read throw, and the catch returns the fallback.
                count = PathEditor.QuoteSymbol(data, StreamCollection.ProcessFunction(13464));
                missing = MenuInvokerConditionAttribute.ProcessFunction(count);
                text = ViewType.ProcessFunction();
                index = StreamCollection.ProcessFunction(13468);
                while (index < count)
                {
                    // Entry positions are a fixed base plus index times a fixed stride, matching
                    // the per-entry size used in the serializer's length.
                    missing[index] = PathEditor.bjo(data, StreamCollection.ProcessFunction(13472) + index * StreamCollection.ProcessFunction(13476));
                    PackageTree.ProcessFunction(text, StreamConverter.ProcessFunction(ref missing[index]));
                    // The separator text is appended only while index is below count minus a fixed
                    // value, which controls which entries are followed by a separator.
                    if (index < count - StreamCollection.ProcessFunction(13480))
                    {
                        PackageTree.ProcessFunction(text, ToolboxLoader.ProcessFunction(27165));
                    }
                    index += StreamCollection.ProcessFunction(13484);
                }
                LogManager.Debug(Registry.ProcessFunction(ToolboxLoader.ProcessFunction(27170), MethodTree.ProcessFunction(text)));
                // Unlike the cause types with fixed advances, this one reads its length from the
                // data, so the advance follows the actual cause size plus padding.
                length = PathEditor.bjo(data, StreamCollection.ProcessFunction(13488));
                advanced = length + ReferenceResolver.GetPaddingLength(length);
                return new SctpMissingMandatoryParameterCause(missing);
            }
            catch (System.Exception)
            {
                advanced = StreamCollection.ProcessFunction(13492);
                return EmulatorSettingsActionInfo.lastName;
            }
        }
    }
}
