/*
 * Handles an error cause whose body is a list of SctpParameter values, exposed as Addresses.
 * Serialisation emits qu, each parameter's bytes in array order, and then a size slot patched from
 * the completed buffer. Parsing consumes parameters from a fixed start offset until it reaches the
 * end value read from the input. It logs once after the loop and wraps the collected list.
 */
namespace Jalrora.Core
{
    using System;
    using System.Collections.Generic;

    internal sealed class PathAttribute : SctpErrorCause
    {
        private SctpParameter[] lastName;

        public PathAttribute(SctpParameter[] e)
        {
            qu = StreamCollection.ProcessFunction(13704);
            DriveOptions.ProcessFunction(this, e);
        }

        public SctpParameter[] Addresses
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

        public static byte[] ProcessFunction(PathAttribute the)
        {
            OptionsResolver resolver = new OptionsResolver();
            OptionsResolver resolver2 = resolver;
            byte[] buffer = PathEditor.bjl(the.qu);
            resolver2.ProcessFunction(buffer);
            // The count comes from DialogSerializerActionInfo applied to the array from
            // ProjectManager. An empty array yields just the header and the size.
            for (int i = StreamCollection.ProcessFunction(13676); i < (int)DialogSerializerActionInfo.ProcessFunction(ProjectManager.ProcessFunction(the)); i += StreamCollection.ProcessFunction(13680))
            {
                OptionsResolver resolver3 = resolver;
                byte[] buffer2 = ProjectManager.ProcessFunction(the)[i].ToBytes();
                resolver3.ProcessFunction(buffer2);
            }
            // The size is taken after all parameters are appended, plus a constant, and written at
            // a constant position.
            resolver.ProcessFunction(StreamCollection.ProcessFunction(13684), PathEditor.bjl(resolver.get_ProcessFunction() + StreamCollection.ProcessFunction(13688)));
            byte[] bytes = resolver.QuoteSymbol();
            return bytes;
        }

        public static PathAttribute QuoteSymbol(byte[] e, out int o)
        {
            PathAttribute attribute;
            try
            {
                int num = PathEditor.bjo(e, StreamCollection.ProcessFunction(13692));
                int n = StreamCollection.ProcessFunction(13696);
                List<SctpParameter> list = ToolboxProvider.ProcessFunction();
                // The offset grows by each parameter's consumed count reported through o. Example:
                // parameters of 8 and 20 bytes after the start offset advance n by 28. Parsing
                // ends when n is no longer below num.
                while (n < num)
                {
                    SctpParameter local = SctpParameter.QuoteSymbol(e, n, out o);
                    n += o;
                    ComponentStream.ProcessFunction(list, local);
                }
                // The reported consumption is the final offset, which may overshoot num if the
                // last parameter ran past it.
                o = n;
                LogManager.Debug(ToolboxLoader.ProcessFunction(27978));
                attribute = new PathAttribute(PathContext.ProcessFunction(list));
            }
            catch (Exception)
            {
                LogManager.Warn(ToolboxLoader.ProcessFunction(28081));
                o = StreamCollection.ProcessFunction(13700);
                attribute = LineEditorActionInfo.lastName;
            }
            return attribute;
        }
    }
}
