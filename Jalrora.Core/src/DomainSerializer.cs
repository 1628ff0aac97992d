/*
 * Accumulates bytes in an OptionsResolver, which ProcessFunction() discards and replaces with an
 * empty one. The other overloads append a byte, an array or a range, and one copies the whole
 * content into another instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class DomainSerializer
    {
        private OptionsResolver memory = new OptionsResolver();

        public DomainSerializer() { }

        public void ProcessFunction()
        {
            this.memory = new OptionsResolver();
        }

        public int get_ProcessFunction()
        {
            return this.memory.get_ProcessFunction();
        }

        public byte[] bgw()
        {
            return this.memory.QuoteSymbol();
        }

        public void ProcessFunction(byte[] buffer)
        {
            this.memory.ProcessFunction(buffer);
        }

        public void QuoteSymbol(byte[] buffer, int offset, int length)
        {
            // Appends whatever PathEditor.ProcessFunction returns for this buffer, offset and
            // length.
            this.memory.ProcessFunction(PathEditor.ProcessFunction(buffer, offset, length));
        }

        public void ProcessFunction(Byte b)
        {
            this.memory.ProcessFunction(b);
        }

        public void ProcessFunction(DomainSerializer stream)
        {
            // Appends a copy of this instance's bytes to stream; this instance keeps its own
            // content.
            byte[] buffer = this.memory.QuoteSymbol();
            stream.ProcessFunction(buffer);
        }
    }

}
