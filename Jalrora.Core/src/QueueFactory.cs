/*
 * ProcessFunction takes a private monitor lock and QuoteSymbol releases it; each release must
 * follow a take on the same thread.
 */
namespace Jalrora.Core {
    using System.Threading;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class QueueFactory {

        private object _instance = new object();

        public QueueFactory() {
        }

        public void ProcessFunction() {
            Monitor.Enter(this._instance);
        }

        public void QuoteSymbol() {
            Monitor.Exit(this._instance);
        }
    }
}
