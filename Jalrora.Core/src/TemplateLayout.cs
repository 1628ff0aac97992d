/*
 * Resolves a host name to its IP addresses asynchronously and passes them as strings, with a
 * caller-supplied state object, to a callback. The public ProcessFunction starts the DNS lookup,
 * and the private overload runs as its completion. If the lookup fails or finds nothing, the
 * callback gets the original name as its only entry.
 */
namespace Jalrora.Core {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class TemplateLayout {

        private string _name;
        private IconHelper<string[], object> _callback;
        private object _state;

        public TemplateLayout(string featureUrl, IconHelper<string[], object> callback, object state) {
            this.Name = featureUrl;
            this.Callback = callback;
            this.State = state;
        }

        public string Name {
            get { return this._name; }
            private set { this._name = value; }
        }

        public IconHelper<string[], object> Callback {
            get { return this._callback; }
            private set { this._callback = value; }
        }

        public object State {
            get { return this._state; }
            private set { this._state = value; }
        }

        public void ProcessFunction() {
            string hostname = this.Name;
            // Null state is enough here, since the completion overload reads Name, Callback and
            // State from this instance.
            IAsyncResult asyncResult = Dns.BeginGetHostAddresses(hostname, new AsyncCallback(this.ProcessFunction), null);
        }

        private void ProcessFunction(IAsyncResult res) {
            List<string> result = new List<string>();
            try {
                IPAddress[] ips = Dns.EndGetHostAddresses(res);
                foreach (IPAddress ip in ips) {
                    result.Add(ip.ToString());
                }
            }
            catch (Exception ex) {
                string logstr = string.Format("Couldn't resolve host '{0}'", this.Name);
                LogManager.Error(logstr, ex);
            }
            // An empty list means the lookup failed or found no addresses; for example, an
            // unresolvable name db1 gives the callback an array holding just db1.
            if (result.Count == 0) {
                result.Add(this.Name);
            }
            IconHelper<string[], object> callback = this.Callback;
            string[] results = result.ToArray();
            object callbackState = this.State;
            callback(results, callbackState);
        }
    }
}
