/*
 * Holds one mutable char in a reference object so holders share changes to it; the parameterless
 * constructor leaves Value as '\0'.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Single char
    /// </summary>
    [ComVisible(true)]
    public sealed class PaneStream
    {

        public PaneStream()
        {
        }

        public PaneStream(char value)
        {
            this.Value = value;
        }

        public char Value { get; set; }
    }
}
