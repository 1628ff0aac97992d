/*
 * Wraps a List<byte> as a growable byte buffer. The ProcessFunction and PartitionsToAdd overloads
 * edit the same list in the same ways, and Content and get_ProcessFunction both report its count.
 * Arrays from bgt, QuoteSymbol and RemoveAt are new copies, so later edits don't show in them.
 * DomainSerializer keeps its bytes in one of these.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// A growable array of bytes
    /// </summary>
    [ComVisible(true)]
    public sealed class OptionsResolver
    {

        private List<byte> data;

        public OptionsResolver()
        {
            this.data = new List<Byte>();
        }

        /// <summary>
        /// Copies the given array into a new list, so later changes to the array don't reach this
        /// buffer; a null array throws from the List constructor.
        /// </summary>
        public OptionsResolver(byte[] bytes)
        {
            this.data = new List<Byte>(bytes);
        }

        public int get_ProcessFunction()
        {
            int size = this.data.Count;
            return size;
        }

        public void ProcessFunction(Byte value)
        {
            this.data.Add(value);
        }

        public void ProcessFunction(byte[] value)
        {
            this.data.AddRange(value);
        }

        public void ProcessFunction(OptionsResolver value)
        {
            this.data.AddRange(value.data);
        }

        /// <summary>
        /// Removes length bytes starting at index value; an out-of-range span throws from
        /// List.RemoveRange.
        /// </summary>
        public void ProcessFunction(int value, int length)
        {
            this.data.RemoveRange(value, length);
        }

        /// <summary>
        /// InsertRange keeps the inserted bytes in array order: inserting {1,2} at 1 into {9,8}
        /// gives {9,1,2,8}.
        /// </summary>
        public void ProcessFunction(int value, byte[] bytes)
        {
            this.data.InsertRange(value, bytes);
        }

        public void ProcessFunction(int value, OptionsResolver stream)
        {
            this.data.InsertRange(value, stream.data);
        }

        public byte[] bgt(int offset, int length)
        {
            // Copies length bytes starting at offset into a new array; the span must lie within
            // the buffer.
            List<byte> buffer = this.data.GetRange(offset, length);
            byte[] result = buffer.ToArray();
            return result;
        }

        /// <summary>
        /// Indexed read; an index outside 0 to count minus one throws.
        /// </summary>
        public byte ProcessFunction(int p)
        {
            byte value = this.data[p];
            return value;
        }

        public byte[] QuoteSymbol()
        {
            byte[] result = this.data.ToArray();
            return result;
        }

        /// <summary>
        /// Number of bytes held; the same as get_ProcessFunction().
        /// </summary>
        public int Content
        {
            get { return this.data.Count; }
        }

        public void PartitionsToAdd(byte[] value)
        {
            this.data.AddRange(value);
        }

        public void PartitionsToAdd(OptionsResolver value)
        {
            this.data.AddRange(value.data);
        }

        /// <summary>
        /// Removes length bytes starting at index value.
        /// </summary>
        public void PartitionsToAdd(int value, int length)
        {
            this.data.RemoveRange(value, length);
        }

        /// <summary>
        /// Inserts bytes at index value, shifting later bytes right.
        /// </summary>
        public void PartitionsToAdd(int value, byte[] bytes)
        {
            this.data.InsertRange(value, bytes);
        }

        /// <summary>
        /// Returns a copy of the bytes; the same as QuoteSymbol().
        /// </summary>
        public byte[] RemoveAt()
        {
            return this.data.ToArray();
        }
    }
}
