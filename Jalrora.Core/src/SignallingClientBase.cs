using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrora.Core
{
    /// <summary>
    /// Base of the signalling client: the request url, request timeout and custom headers used for
    /// every send, and the hooks raised around each request and HTTP exchange.
    /// </summary>
    [ComVisible(true)]
    public class SignallingClientBase : VALMEBEX.Dynamic
    {
        private static Callback<MenuTable> unhandledException;

        private string requestUrl;
        private int requestTimeout = 15000;
        private NameValueCollection headers = new NameValueCollection();
        private Callback<QueueEventArgs> requestCreated;
        private Callback<ProcessManager> responseReceived;
        private Callback<Options> httpRequestCreated;
        private Callback<PathLayout> httpResponseReceived;

        /// <summary>
        /// Raised for an exception thrown by a user callback; a handler that sets Handled stops
        /// the default report.
        /// </summary>
        public static event Callback<MenuTable> OnUnhandledException
        {
            add
            {
                Callback<MenuTable> current = unhandledException, previous;
                do
                {
                    previous = current;
                    current = Interlocked.CompareExchange(ref unhandledException, StreamProviderActionInfo.ProcessFunction(Delegate.Combine(previous, value)), previous);
                }
                while (current != previous);
            }
            remove
            {
                Callback<MenuTable> current = unhandledException, previous;
                do
                {
                    previous = current;
                    current = Interlocked.CompareExchange(ref unhandledException, StreamProviderActionInfo.ProcessFunction(Delegate.Remove(previous, value)), previous);
                }
                while (current != previous);
            }
        }

        public event Callback<QueueEventArgs> OnRequestCreated
        {
            add { requestCreated += value; }
            remove { requestCreated -= value; }
        }

        public event Callback<ProcessManager> OnResponseReceived
        {
            add { responseReceived += value; }
            remove { responseReceived -= value; }
        }

        public event Callback<Options> OnHttpRequestCreated
        {
            add { httpRequestCreated += value; }
            remove { httpRequestCreated -= value; }
        }

        public event Callback<PathLayout> OnHttpResponseReceived
        {
            add { httpResponseReceived += value; }
            remove { httpResponseReceived -= value; }
        }

        /// <summary>
        /// Absolute url that requests are sent to.
        /// </summary>
        public string RequestUrl
        {
            get { return requestUrl; }
            set { requestUrl = value; }
        }

        /// <summary>
        /// Milliseconds to wait for the reply to a request.
        /// </summary>
        public int RequestTimeout
        {
            get { return requestTimeout; }
            set { requestTimeout = value; }
        }

        /// <summary>
        /// Custom headers sent with every request; assigning null installs an empty collection.
        /// </summary>
        public NameValueCollection Headers
        {
            get { return headers; }
            set { headers = value ?? new NameValueCollection(); }
        }

        /// <summary>
        /// A copy of the custom headers, for one request.
        /// </summary>
        internal NameValueCollection ClearClient()
        {
            return new NameValueCollection(headers);
        }

        /// <summary>
        /// Offers an exception from a user callback to the OnUnhandledException handlers and
        /// tells whether one of them handled it.
        /// </summary>
        internal bool ClearClient(Exception exception)
        {
            var handler = unhandledException;
            if (handler == null)
                return false;
            var args = new MenuTable();
            args.lastName = exception;
            handler(args);
            return args.Handled;
        }

        internal void ClearClient(QueueEventArgs e)
        {
            requestCreated?.Invoke(e);
        }

        internal void ClearClient(ProcessManager e)
        {
            responseReceived?.Invoke(e);
        }

        internal void ClearClient(Options e)
        {
            httpRequestCreated?.Invoke(e);
        }

        internal void ClearClient(PathLayout e)
        {
            httpResponseReceived?.Invoke(e);
        }
    }
}
