using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Error event data; a handler sets Handled to mark that the error was dealt with.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class MenuTable
    {
        /// <summary>
        /// Exposed read-only through Exception; only internal code assigns it.
        /// </summary>
        internal System.Exception lastName;
        private bool handled;

        /// <summary>
        /// Get/set whether the error has been handled.
        /// </summary>
        public bool Handled { get { return handled; } set { handled = value; } }

        /// <summary>
        /// Gets the error.
        /// </summary>
        public System.Exception Exception { get { return lastName; } }
    }
}
