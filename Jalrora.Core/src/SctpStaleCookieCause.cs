/*
 * Represents an error cause carrying a single long staleness measure. The constructor stores
 * either a fixed value, when the argument is null, or the unwrapped value, and logs the argument's
 * text. Serialization writes code, a fixed length and the measure. The parser reads the measure at
 * a fixed offset and returns a fallback field on failure.
 */
using System;
namespace Jalrora.Core
{
    internal sealed class SctpStaleCookieCause : SctpErrorCause
    {
        private long lastName;

        public SctpStaleCookieCause(System.Nullable<long> measureOfStaleness)
        {
            qu = StreamCollection.ProcessFunction(13516);
            // A null measure is replaced by a fixed value, so the stored property is always a
            // plain long.
            EmulatorSet.ProcessFunction(this, measureOfStaleness == null ? StreamCollection.ProcessFunction(13520) : DatabaseSerializer.ProcessFunction(ref measureOfStaleness));
            string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13524));
            string[] values = args;
            string[] target = values;
            int index = StreamCollection.ProcessFunction(13528);
            // For a null argument Nullable.ToString yields an empty string, so the log shows no
            // value in that case.
            string text = (measureOfStaleness).ToString();
            target[index] = text;
            LogManager.Debug(ToolboxLoader.ProcessFunction(27253), values);
        }

        public long MeasureOfStaleness { get { return lastName; } set { lastName = value; } }

        public override byte[] ProcessFunction()
        {
            byte[] ret = ProcessFunction(this);
            return ret;
        }

        public static byte[] ProcessFunction(SctpStaleCookieCause cause)
        {
            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(PathEditor.bjl(cause.qu));
            writer.ProcessFunction(PathEditor.bjl(StreamCollection.ProcessFunction(13500)));
            writer.ProcessFunction(PathEditor.ProcessFunction(PageType.ProcessFunction(cause)));
            return writer.QuoteSymbol();
        }

        public static SctpStaleCookieCause QuoteSymbol(byte[] data, out int advanced)
        {
            try
            {
                advanced = StreamCollection.ProcessFunction(13504);
                // The value read here is always wrapped as a non-null Nullable, so the null branch
                // of the constructor applies only to direct callers.
                return new SctpStaleCookieCause(new System.Nullable<long>(PathEditor.bjp(data, StreamCollection.ProcessFunction(13508))));
            }
            catch (System.Exception)
            {
                advanced = StreamCollection.ProcessFunction(13512);
                return DeviceCollectionActionInfo.lastName;
            }
        }
    }
}
