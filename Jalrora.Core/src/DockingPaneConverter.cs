/*
 * Holds one mutable byte in a reference object so holders share changes to it; without a
 * constructor argument, Value starts at 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Single byte
    /// </summary>
    [ComVisible(true)]
    public sealed class DockingPaneConverter
    {

        public DockingPaneConverter()
        {
        }

        public DockingPaneConverter(Byte value)
        {
            this.Value = value;
        }

        public Byte Value { get; set; }
    }
}
