using System;
using System.Runtime.InteropServices;

namespace VALMEBEX.WebSync
{
    /// <summary>
    /// Advice with optional overrides for each connection type; an override applies only while
    /// that connection type is in use.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Advice : BaseAdvice
    {
        private BaseAdvice webSocket;
        private BaseAdvice longPolling;
        private BaseAdvice callbackPolling;

        public BaseAdvice WebSocket
        {
            get { return webSocket; }
            set { webSocket = value; IsDirty = true; }
        }

        public BaseAdvice LongPolling
        {
            get { return longPolling; }
            set { longPolling = value; IsDirty = true; }
        }

        public BaseAdvice CallbackPolling
        {
            get { return callbackPolling; }
            set { callbackPolling = value; IsDirty = true; }
        }
    }
}
