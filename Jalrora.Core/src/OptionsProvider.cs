/*
 * Handles an error cause with an optional byte payload, exposed as AdditionalInfo. Serialisation
 * writes qu, the payload if present, and a patched size slot. Parsing reads the size from the
 * input, copies the payload after a fixed header, tries to turn it into text for a debug log
 * entry, and wraps the bytes. Outer failures are logged and mapped to the shared instance
 * EditorConverterActionInfo.lastName.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class OptionsProvider : SctpErrorCause
    {
        private byte[] lastName;

        public OptionsProvider(byte[] buffer)
        {
            qu = StreamCollection.ProcessFunction(13792);
            MethodStack.ProcessFunction(this, buffer);
        }

        public OptionsProvider()
        {
            qu = StreamCollection.ProcessFunction(13796);
        }

        public byte[] AdditionalInfo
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

        public static byte[] ProcessFunction(OptionsProvider the)
        {
            OptionsResolver resolver = new OptionsResolver();
            OptionsResolver resolver2 = resolver;
            byte[] buffer = PathEditor.bjl(the.qu);
            resolver2.ProcessFunction(buffer);
            // DriveFactory.ProcessFunction(the) is called twice, once to test for null and once to
            // fetch the bytes to append.
            if (DriveFactory.ProcessFunction(the) != null)
            {
                OptionsResolver resolver3 = resolver;
                byte[] buffer2 = DriveFactory.ProcessFunction(the);
                resolver3.ProcessFunction(buffer2);
            }
            // This is written last so that get_ProcessFunction includes the payload. The stored
            // value is that size plus a constant, placed at a constant position.
            resolver.ProcessFunction(StreamCollection.ProcessFunction(13748), PathEditor.bjl(resolver.get_ProcessFunction() + StreamCollection.ProcessFunction(13752)));
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        public static OptionsProvider QuoteSymbol(byte[] e, out int o)
        {
            OptionsProvider provider;
            try
            {
                int num = PathEditor.bjo(e, StreamCollection.ProcessFunction(13756));
                int paameter = num;
                // When the declared size does not exceed the threshold, this preset array from
                // ConnectionEventArgsActionInfo is what the new instance receives.
                byte[] destinationArray = ConnectionEventArgsActionInfo.lastName;
                string text = "";
                if (paameter > StreamCollection.ProcessFunction(13760))
                {
                    // The copied length is the declared value minus a constant. Example: a value
                    // one larger than that constant yields a one-byte array taken from a constant
                    // offset in e.
                    destinationArray = ActivatorTypeConditionAttribute.ProcessFunction(paameter - StreamCollection.ProcessFunction(13764));
                    PathEditor.bjm(e, StreamCollection.ProcessFunction(13768), destinationArray, StreamCollection.ProcessFunction(13772), (int) FileAttributeConditionAttribute.ProcessFunction(destinationArray));
                    try
                    {
                        // The text is used only for the log entry. Any exception here is
                        // swallowed, so text stays empty and parsing still succeeds with the raw
                        // bytes.
                        text = ImageStack.ProcessFunction(OutlineAttribute.ProcessFunction(), destinationArray, StreamCollection.ProcessFunction(13776), (int) FileAttributeConditionAttribute.ProcessFunction(destinationArray));
                    }
                    catch (Exception)
                    {
                    }
                }
                string[] paameters = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13780));
                paameters[StreamCollection.ProcessFunction(13784)] = text;
                LogManager.Debug(ToolboxLoader.ProcessFunction(28336), paameters);
                // o is the declared size read from e, so the caller skips that many bytes whether
                // or not a payload was copied.
                o = paameter;
                provider = new OptionsProvider(destinationArray);
            }
            catch (Exception)
            {
                LogManager.Warn(ToolboxLoader.ProcessFunction(28417));
                o = StreamCollection.ProcessFunction(13788);
                provider = EditorConverterActionInfo.lastName;
            }
            return provider;
        }
    }
}
