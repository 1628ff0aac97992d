using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a UdpSocket receive: the caller's state and the received, failed and completed callbacks.
    /// </summary>
    [ComVisible(true)]
    public sealed class UdpReceiveArgs : VALMEBEX.Dynamic
    {
        private object state;
        private QueueLayout<AddinEditor> onSuccess;
        private QueueLayout<AssistantLoader> onFailure;
        private QueueLayout<CommandCollection> onComplete;

        public UdpReceiveArgs(object state)
        {
            this.state = state;
        }

        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public QueueLayout<AddinEditor> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public QueueLayout<AssistantLoader> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }

        public QueueLayout<CommandCollection> OnComplete
        {
            get { return this.onComplete; }
            set { this.onComplete = value; }
        }
    }
}
