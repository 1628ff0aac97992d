/*
 * Wraps a List<bool> as a growable sequence of flags, and each overload reads or edits that single
 * list. bgx and QuoteSymbol return new arrays, so changing the list afterwards leaves them as they
 * were.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class LineFactory
    {
        /// <summary>
        /// List of bool values
        /// </summary>
        private List<bool> values;

        public LineFactory()
        {
            this.values = new List<bool>();
        }

        public LineFactory(bool[] entries)
        {
            this.values = new List<bool>(entries);
        }

        public int get_ProcessFunction()
        {
            return this.values.Count;
        }

        public void ProcessFunction(bool value)
        {
            this.values.Add(value);
        }

        public void ProcessFunction(bool[] value)
        {
            this.values.AddRange(value);
        }

        public void ProcessFunction(LineFactory value)
        {
            this.values.AddRange(value.values);
        }

        /// <summary>
        /// Removes length flags starting at index value; a range past the end throws from
        /// List.RemoveRange.
        /// </summary>
        public void ProcessFunction(int value, int length)
        {
            this.values.RemoveRange(value, length);
        }

        public void ProcessFunction(int value, bool[] values)
        {
            // Walking values backwards while inserting at one index keeps their order: inserting
            // {true,false} at 0 into {false} gives {false,false}, then {true,false,false}.
            for (int i = values.Length - 1; i >= 0; i--)
            {
                this.values.Insert(value, values[i]);
            }
        }

        public void ProcessFunction(int index, LineFactory value)
        {
            this.values.InsertRange(index, value.values);
        }

        public bool[] bgx(int offset, int length)
        {
            List<bool> buffer = this.values.GetRange(offset, length);
            return buffer.ToArray();
        }

        public bool ProcessFunction(int p)
        {
            return this.values[p];
        }

        public bool[] QuoteSymbol()
        {
            return this.values.ToArray();
        }
    }
}
