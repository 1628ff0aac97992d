/*
 * Extends FileSettings with failure details: a timeout, an Exception and a flag that marks a
 * timeout. ComponentQueue.OnFailure callbacks are declared with this type.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class StreamTree : FileSettings
    {
        int timeout;
        Exception exception;
        bool timedOut;

        public StreamTree()
        {
        }

        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        public Exception Exception
        {
            get
            {
                return exception;
            }
            set
            {
                this.exception = value;
            }
        }

        /// <summary>
        /// Stored separately from Exception and Timeout, so this class does not keep the three
        /// consistent.
        /// </summary>
        public bool TimedOut
        {
            get
            {
                return this.timedOut;
            }
            set
            {
                this.timedOut = value;
            }
        }
    }
}
