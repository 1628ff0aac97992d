/*
 * Wraps a List<char> as a growable char sequence; every overload reads or edits that one list. The
 * array-returning methods hand out copies, so later edits to the list don't reach arrays already
 * returned.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// A growable array of chars
    /// </summary>
    [ComVisible(true)]
    public sealed class ConfigOptions
    {

        /// <summary>
        /// List of chars
        /// </summary>
        private List<char> bits;

        public ConfigOptions()
        {
            this.bits = new List<char>();
        }

        public ConfigOptions(char[] bits)
        {
            this.bits = new List<char>(bits);
        }

        public int get_ProcessFunction()
        {
            return this.bits.Count;
        }

        public void ProcessFunction(char bit)
        {
            this.bits.Add(bit);
        }

        public void ProcessFunction(char[] bits)
        {
            this.bits.AddRange(bits);
        }

        public void ProcessFunction(ConfigOptions stream)
        {
            this.bits.AddRange(stream.bits);
        }

        /// <summary>
        /// Removes count chars starting at index bit; an index or count past the end throws from
        /// List.RemoveRange.
        /// </summary>
        public void ProcessFunction(int bit, int count)
        {
            this.bits.RemoveRange(bit, count);
        }

        public void ProcessFunction(int index, char[] bits)
        {
            // Inserting from the last element backwards at one index keeps the array's order:
            // inserting ['a','b'] at 1 into "xy" gives x-b-y, then x-a-b-y.
            for (int i = bits.Length - 1; i >= 0; i--)
            {
                this.bits.Insert(index, bits[i]);
            }
        }

        public void ProcessFunction(int index, ConfigOptions stream)
        {
            this.bits.InsertRange(index, stream.bits);
        }

        public char[] bgy(int index, int length)
        {
            // Copies the span into a new array; the span must lie inside the list or GetRange
            // throws.
            List<char> newlist = this.bits.GetRange(index, length);
            return newlist.ToArray();
        }

        public char ProcessFunction(int p)
        {
            return this.bits[p];
        }

        public char[] QuoteSymbol()
        {
            return this.bits.ToArray();
        }
    }
}
