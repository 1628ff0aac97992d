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
        private Callback<AddinEditor> onSuccess;
        private Callback<AssistantLoader> onFailure;
        private Callback<CommandCollection> onComplete;

        public UdpReceiveArgs(object state)
        {
            this.state = state;
        }

        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public Callback<AddinEditor> OnSuccess
        {
            get { return this.onSuccess; }
            set { this.onSuccess = value; }
        }

        public Callback<AssistantLoader> OnFailure
        {
            get { return this.onFailure; }
            set { this.onFailure = value; }
        }

        public Callback<CommandCollection> OnComplete
        {
            get { return this.onComplete; }
            set { this.onComplete = value; }
        }
    }
}
