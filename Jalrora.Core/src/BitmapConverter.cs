using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream socket receive (Device.ProcessFunction(BitmapConverter), EmulatedDatagramSocket.ReceiveAsync): the caller's state, an optional timeout and the received, failed and completed callbacks.
    /// </summary>
    [ComVisible(true)]
    public sealed class BitmapConverter : VALMEBEX.Dynamic
    {
        private int timeout;
        private object state;
        private Callback<ConditionTree> onSuccess;
        private Callback<EmulatorLoader> onFailure;
        private Callback<PageEditor> onComplete;

        public BitmapConverter(object state) : this(state, 0)
        {
        }

        public BitmapConverter(object state, int timeout)
        {
            this.state = state;
            this.timeout = timeout;
        }

        /// <summary>
        /// True when a timeout is set.
        /// </summary>
        public bool ClearClient
        {
            get { return this.timeout > 0; }
        }

        /// <summary>
        /// The receive timeout in milliseconds; zero or less waits without limit.
        /// </summary>
        public int Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public Callback<ConditionTree> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public Callback<EmulatorLoader> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }

        public Callback<PageEditor> OnComplete
        {
            get { return this.onComplete; }
            set { this.onComplete = value; }
        }
    }
}
