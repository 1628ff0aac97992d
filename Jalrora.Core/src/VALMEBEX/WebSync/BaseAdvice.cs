using System;
using System.Runtime.InteropServices;
using Jalrora.Core;

namespace VALMEBEX.WebSync
{
    /// <summary>
    /// Server advice for the client: the hosts to use, the interval to wait before the next
    /// connect and how to reconnect. Unset fields are null.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class BaseAdvice : Serializable
    {
        private string[] hosts;
        private int? interval;
        private WindowLoader? reconnect;

        public string[] Hosts
        {
            get { return hosts; }
            set { hosts = value; IsDirty = true; }
        }

        /// <summary>
        /// Milliseconds to wait before the next connect request.
        /// </summary>
        public int? Interval
        {
            get { return interval; }
            set { interval = value; IsDirty = true; }
        }

        internal WindowLoader? Reconnect
        {
            get { return reconnect; }
            set { reconnect = value; IsDirty = true; }
        }
    }
}
