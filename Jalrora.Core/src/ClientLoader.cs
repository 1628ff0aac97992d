using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream socket accept (Device.ProcessFunction(TcpAcceptArgs), PageSet.AcceptAsync): the caller's state and the accepted, failed and completed callbacks.
    /// </summary>
    [ComVisible(true)]
    public sealed class TcpAcceptArgs : VALMEBEX.Dynamic
    {
        private object state;
        private QueueLayout<LineTable> onSuccess;
        private QueueLayout<ConnectionEventArgs> onFailure;
        private QueueLayout<FormStack> onComplete;

        public TcpAcceptArgs(object state)
        {
            this.state = state;
        }

        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public QueueLayout<LineTable> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public QueueLayout<ConnectionEventArgs> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }

        public QueueLayout<FormStack> OnComplete
        {
            get { return this.onComplete; }
            set { this.onComplete = value; }
        }
    }
}
