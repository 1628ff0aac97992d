using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream socket accept (Device.ProcessFunction(TcpAcceptArgs), EmulatedDatagramSocket.AcceptAsync): the caller's state and the accepted, failed and completed callbacks.
    /// </summary>
    [ComVisible(true)]
    public sealed class TcpAcceptArgs : VALMEBEX.Dynamic
    {
        private object state;
        private Callback<LineTable> onSuccess;
        private Callback<ConnectionEventArgs> onFailure;
        private Callback<FormStack> onComplete;

        public TcpAcceptArgs(object state)
        {
            this.state = state;
        }

        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public Callback<LineTable> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public Callback<ConnectionEventArgs> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }

        public Callback<FormStack> OnComplete
        {
            get { return this.onComplete; }
            set { this.onComplete = value; }
        }
    }
}
