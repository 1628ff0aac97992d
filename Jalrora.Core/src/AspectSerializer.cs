/*
 * Holds a private List<float> and passes it, with each call's arguments, to its own static helper
 * per operation, so the logic lives outside the class. Copies leave as arrays built by
 * EditorDictionary.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AspectSerializer
    {
        private List<float> items;

        public AspectSerializer()
        {
            this.items = new List<float>();
        }

        public AspectSerializer(float[] values)
        {
            // The List<float> constructor copies the array, so later edits by the caller are not
            // seen; a null array throws ArgumentNullException.
            this.items = new List<float>(values);
        }

        public int get_ProcessFunction()
        {
            int count = DatabaseEditor.ProcessFunction(this.items);
            return count;
        }

        public void ProcessFunction(float value)
        {
            SymbolInvoker.ProcessFunction(this.items, value);
        }

        public void ProcessFunction(float[] values)
        {
            ImageDesigner.ProcessFunction(this.items, values);
        }

        /// <summary>
        /// Reads the other instance's private list; a null other throws NullReferenceException, and
        /// passing this instance gives ImageDesigner the same list twice.
        /// </summary>
        public void ProcessFunction(AspectSerializer other)
        {
            ImageDesigner.ProcessFunction(this.items, other.items);
        }

        public void ProcessFunction(int index, int count)
        {
            ProjectService.ProcessFunction(this.items, index, count);
        }

        public void ProcessFunction(int index, float[] values)
        {
            ConnectionOptions.ProcessFunction(this.items, index, values);
        }

        public void ProcessFunction(int index, AspectSerializer other)
        {
            ConnectionOptions.ProcessFunction(this.items, index, other.items);
        }

        /// <summary>
        /// SelectionEventArgs picks the range by index and count, and EditorDictionary turns it
        /// into an array, as QuoteSymbol does for the whole list.
        /// </summary>
        public float[] bjh(int index, int count)
        {
            List<float> range = SelectionEventArgs.ProcessFunction(this.items, index, count);
            float[] values = EditorDictionary.ProcessFunction(range);
            return values;
        }

        public float ProcessFunction(int index)
        {
            float value = ProjectQueue.ProcessFunction(this.items, index);
            return value;
        }

        public float[] QuoteSymbol()
        {
            float[] values = EditorDictionary.ProcessFunction(this.items);
            return values;
        }
    }
}
