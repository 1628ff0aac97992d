/*
 * Handles an error cause carrying an optional raw byte payload, exposed as UpperLayerAbortReason.
 * Serialisation writes qu, then the payload if present, then patches a slot with a size derived
 * from the finished buffer. Parsing reads a size from the input, copies the bytes after a fixed
 * header into a new array and wraps them. Any parsing failure is logged and mapped to a shared
 * fallback instance rather than thrown.
 */
namespace Jalrora.Core
{
    using System;

    internal sealed class ConditionContext : SctpErrorCause
    {
        private byte[] lastName;

        public ConditionContext(byte[] buffer)
        {
            qu = StreamCollection.ProcessFunction(13740);
            BitmapSet.ProcessFunction(this, buffer);
        }

        public ConditionContext()
        {
            qu = StreamCollection.ProcessFunction(13744);
        }

        public byte[] UpperLayerAbortReason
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

        public static byte[] ProcessFunction(ConditionContext the)
        {
            OptionsResolver resolver = new OptionsResolver();
            OptionsResolver resolver2 = resolver;
            byte[] buffer = PathEditor.bjl(the.qu);
            resolver2.ProcessFunction(buffer);
            // The payload is optional. When the accessor yields null, only the header and the
            // patched size are emitted.
            if (DialogProvider.ProcessFunction(the) != null)
            {
                OptionsResolver resolver3 = resolver;
                byte[] buffer2 = DialogProvider.ProcessFunction(the);
                resolver3.ProcessFunction(buffer2);
            }
            // This runs after every part has been appended, so get_ProcessFunction reflects the
            // whole buffer. The written value is that figure plus a constant, stored at a constant
            // position.
            resolver.ProcessFunction(StreamCollection.ProcessFunction(13708), PathEditor.bjl(resolver.get_ProcessFunction() + StreamCollection.ProcessFunction(13712)));
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        public static ConditionContext QuoteSymbol(byte[] e, out int o)
        {
            ConditionContext context;
            try
            {
                // The value read from e does two jobs: it decides whether a payload exists, and it
                // becomes o, the amount the caller should skip.
                int num = PathEditor.bjo(e, StreamCollection.ProcessFunction(13716));
                int paameter = num;
                byte[] destinationArray = ConnectionEventArgsActionInfo.lastName;
                LogManager.Debug(ToolboxLoader.ProcessFunction(28198));
                // At or below the threshold there is no body, and the instance is built from
                // ConnectionEventArgsActionInfo.lastName instead of a copied array. Above it, an
                // array of the value minus a constant is allocated and filled from a constant
                // offset in e.
                if (paameter > StreamCollection.ProcessFunction(13720))
                {
                    destinationArray = ActivatorTypeConditionAttribute.ProcessFunction(paameter - StreamCollection.ProcessFunction(13724));
                    PathEditor.bjm(e, StreamCollection.ProcessFunction(13728), destinationArray, StreamCollection.ProcessFunction(13732), (int) FileAttributeConditionAttribute.ProcessFunction(destinationArray));
                }
                o = paameter;
                context = new ConditionContext(destinationArray);
            }
            catch (Exception)
            {
                LogManager.Warn(ToolboxLoader.ProcessFunction(28263));
                o = StreamCollection.ProcessFunction(13736);
                context = LineActionInfo.lastName;
            }
            return context;
        }
    }
}
