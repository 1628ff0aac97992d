/*
 * Handles an error cause whose body is a sequence of SctpParameter values, exposed as Parameters.
 * Serialisation emits qu, then each parameter's ToBytes output in array order, then patches a size
 * slot computed from the finished buffer. Parsing walks the input from a fixed start offset,
 * parsing one parameter at a time until it reaches the end value read from the input. Each
 * parameter's TypeValue is logged along the way.
 */
namespace Jalrora.Core
{
    using System;
    using System.Collections.Generic;

    internal sealed class ConditionInvoker : SctpErrorCause
    {
        private SctpParameter[] lastName;

        public ConditionInvoker(SctpParameter[] e)
        {
            qu = StreamCollection.ProcessFunction(13636);
            MenuItemDesigner.ProcessFunction(this, e);
        }

        public SctpParameter[] Parameters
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

        public static byte[] ProcessFunction(ConditionInvoker the)
        {
            OptionsResolver resolver = new OptionsResolver();
            OptionsResolver resolver2 = resolver;
            byte[] buffer = PathEditor.bjl(the.qu);
            resolver2.ProcessFunction(buffer);
            // The loop bound goes through DialogSerializerActionInfo on each pass, and elements
            // come from VectorOptions.ProcessFunction(the), so both must describe the same array.
            for (int i = StreamCollection.ProcessFunction(13600); i < (int)DialogSerializerActionInfo.ProcessFunction(VectorOptions.ProcessFunction(the)); i += StreamCollection.ProcessFunction(13604))
            {
                OptionsResolver resolver3 = resolver;
                byte[] buffer2 = VectorOptions.ProcessFunction(the)[i].ToBytes();
                resolver3.ProcessFunction(buffer2);
            }
            // The size written at the constant position is the buffer size after all parameters,
            // plus a constant.
            resolver.ProcessFunction(StreamCollection.ProcessFunction(13608), PathEditor.bjl(resolver.get_ProcessFunction() + StreamCollection.ProcessFunction(13612)));
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        public static ConditionInvoker QuoteSymbol(byte[] e, out int o)
        {
            ConditionInvoker invoker;
            try
            {
                int num = PathEditor.bjo(e, StreamCollection.ProcessFunction(13616));
                int n = StreamCollection.ProcessFunction(13620);
                List<SctpParameter> list = ToolboxProvider.ProcessFunction();
                // n is the running offset into e. Each call reports the bytes it consumed through
                // o, and that count is added to n. Example: starting at the constant offset, two
                // parameters consuming 8 and 12 bytes move n forward by 20. The loop stops once n
                // is no longer below num.
                while (n < num)
                {
                    SctpParameter local = SctpParameter.QuoteSymbol(e, n, out o);
                    string[] paameters = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13624));
                    int symbol = local.TypeValue;
                    // The debug argument array is built fresh for each parameter, and only the
                    // slot at a constant index is filled, with this parameter's TypeValue.
                    paameters[StreamCollection.ProcessFunction(13628)] = StreamConverter.ProcessFunction(ref symbol);
                    LogManager.Debug(ToolboxLoader.ProcessFunction(27701), paameters);
                    n += o;
                    ComponentStream.ProcessFunction(list, local);
                }
                // The final offset, not the value read from e, is reported to the caller. It can
                // exceed num if the last parameter runs past it.
                o = n;
                invoker = new ConditionInvoker(PathContext.ProcessFunction(list));
            }
            catch (Exception)
            {
                o = StreamCollection.ProcessFunction(13632);
                invoker = ConfigDictionaryActionInfo.lastName;
            }
            return invoker;
        }
    }
}
