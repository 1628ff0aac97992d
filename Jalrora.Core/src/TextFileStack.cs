/*
 * Argument object for a failure callback that carries the exception. Anyone can read the
 * exception, but only code inside the assembly can set it.
 */
using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments passed to the failure callback.
    /// </summary>
    internal sealed class TextFileStack : VALMEBEX.Dynamic
    {
        private Exception exception;

        public TextFileStack()
        {
        }

        public Exception Exception
        {
            get
            {
                return exception;
            }

            internal set
            {
                exception = value;
            }
        }
    }
}
