/*
 * Holds a private List<long> and passes it, with each call's arguments, to one static helper per
 * operation. Copies leave the class as arrays built by Window.ProcessFunction.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class FunctionEditor
    {
        private List<long> items;

        public FunctionEditor()
        {
            this.items = new List<long>();
        }

        public FunctionEditor(long[] values)
        {
            // The List<long> constructor copies the array, so the caller's later edits are not
            // seen; a null array throws ArgumentNullException.
            this.items = new List<long>(values);
        }

        public int get_ProcessFunction()
        {
            int count = PathToken.ProcessFunction(this.items);
            return count;
        }

        public void ProcessFunction(long value)
        {
            FileType.ProcessFunction(this.items, value);
        }

        public void ProcessFunction(long[] values)
        {
            FormProvider.ProcessFunction(this.items, values);
        }

        /// <summary>
        /// Reads the other instance's private list; a null other throws NullReferenceException, and
        /// passing this instance gives FormProvider the same list twice.
        /// </summary>
        public void ProcessFunction(FunctionEditor other)
        {
            FormProvider.ProcessFunction(this.items, other.items);
        }

        public void ProcessFunction(int index, int count)
        {
            EditorCollection.ProcessFunction(this.items, index, count);
        }

        public void ProcessFunction(int index, long[] values)
        {
            ViewStack.ProcessFunction(this.items, index, values);
        }

        public void ProcessFunction(int index, FunctionEditor other)
        {
            ViewStack.ProcessFunction(this.items, index, other.items);
        }

        /// <summary>
        /// PageAttribute selects the range by index and count, then Window converts it to an array,
        /// as QuoteSymbol does for the whole list.
        /// </summary>
        public long[] bji(int index, int count)
        {
            List<long> range = PageAttribute.ProcessFunction(this.items, index, count);
            long[] values = Window.ProcessFunction(range);
            return values;
        }

        public long ProcessFunction(int index)
        {
            long value = EmulatorDictionary.ProcessFunction(this.items, index);
            return value;
        }

        public long[] QuoteSymbol()
        {
            long[] values = Window.ProcessFunction(this.items);
            return values;
        }
    }
}
