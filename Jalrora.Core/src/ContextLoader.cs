/*
 * Boxes one bool in a mutable reference object so several holders can share and change it; the
 * parameterless constructor leaves Value false.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Single bool
    /// </summary>
    [ComVisible(true)]
    public sealed class ContextLoader
    {
        public ContextLoader() { }

        public ContextLoader(bool value)
        {
            this.Value = value;
        }

        public bool Value { get; set; }
    }
}
