using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AspectList
    {
        /// <summary>
        /// Array of bytes used as an inputstream
        /// </summary>
        private Byte[] buffer;

        /// <summary>
        /// Read position
        /// </summary>
        private int position;

        /// <summary>
        /// Mark
        /// </summary>
        private int mark;

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="entries"></param>
        public AspectList(Byte[] entries)
            : this(entries, 0)
        {
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="entries"></param>
        /// <param name="bytePosition"></param>
        public AspectList(Byte[] entries, int bytePosition)
        {
            // The array is kept, not copied, so outside changes to it are seen by later reads.
            this.buffer = entries;
            // Reading starts at bytePosition; the one-argument constructor starts at 0.
            this.position = bytePosition;
            this.mark = bytePosition;
        }

        /// <summary>
        /// Bytes left to read; negative if the start position is past the end of the buffer.
        /// </summary>
        public int get_ProcessFunction()
        {
            uint size = (uint)this.buffer.Length;
            return (int)size - this.position;
        }

        public void ProcessFunction()
        {
            this.mark = this.position;
        }

        /// <summary>
        /// Reads one byte and advances. The byte comes back unchanged, 0 to 255; with nothing left
        /// it returns -1 and does not move.
        /// </summary>
        public int QuoteSymbol()
        {
            int count = this.get_ProcessFunction();

            if (count >= 1)
            {
                this.position += 1;
                Byte memory = this.buffer[this.position - 1];

                return (int)memory;
            }

            return -1;
        }

        /// <summary>
        /// Copies at most the remaining bytes, so asking for more than is left returns a shorter
        /// count.
        /// </summary>
        public int ProcessFunction(Byte[] destination, int offset, int length)
        {
            int count = length;

            int count2 = this.get_ProcessFunction();

            if (count >= count2)
            {
                length = this.get_ProcessFunction();
            }

            PathEditor.bjm(this.buffer, this.position, destination, offset, length);
            this.position = this.position + length;

            return length;
        }

        /// <summary>
        /// Rewinds to the position saved by the parameterless ProcessFunction, or to the start
        /// position if none was saved.
        /// </summary>
        public void bgu()
        {
            this.position = this.mark;
        }

        /// <summary>
        /// Moves the position by offset through AspectResolver.QuoteSymbol against the length and
        /// returns the distance actually moved.
        /// </summary>
        public int ProcessFunction(int offset)
        {
            uint size = (uint)this.buffer.Length;
            int newPosition = AspectResolver.QuoteSymbol((int)size, this.position + offset);
            int length = newPosition - this.position;
            this.position = newPosition;

            return length; 
        }
    }
}
