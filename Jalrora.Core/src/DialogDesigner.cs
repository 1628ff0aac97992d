/*
 * Keeps one process-wide OutlineLoader in a static field and sends the static ProcessFunction<T>
 * and QuoteSymbol<T> conversions through it. The getter creates a NodeFactory on first use, and
 * the setter treats null as a request for a fresh NodeFactory, so the getter never returns null.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class DialogDesigner
    {
        private static OutlineLoader serializer;

        public static OutlineLoader get_ProcessFunction()
        {
            if (DialogDesigner.serializer == null)
            {
                OutlineLoader created = DialogDesigner.QuoteSymbol();
                DialogDesigner.serializer = created;
            }
            return DialogDesigner.serializer;
        }

        public static void set_ProcessFunction(OutlineLoader value)
        {
            bool flag = value == null;
            if (flag)
            {
                OutlineLoader outlineLoader = DialogDesigner.QuoteSymbol();
                value = outlineLoader;
            }
            DialogDesigner.serializer = value;
        }

        private static OutlineLoader QuoteSymbol()
        {
            return new NodeFactory();
        }

        /// <summary>
        /// Goes through the getter, so the first conversion also creates the default loader when
        /// none was set.
        /// </summary>
        public static string ProcessFunction<T>(T value)
        {
            return DialogDesigner.get_ProcessFunction().ProcessFunction<T>(value);
        }

        public static T QuoteSymbol<T>(string text)
        {
            return DialogDesigner.get_ProcessFunction().QuoteSymbol<T>(text);
        }
    }
}
