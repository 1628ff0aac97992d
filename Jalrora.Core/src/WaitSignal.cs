namespace Jalrora.Core {
    using System.Threading;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class WaitSignal {

        public WaitSignal() {
        }

        /// <summary>
        /// Waits, inside a lock on this object, until another thread signals it; every caller
        /// holds that lock and uses this as the wait of its signal.
        /// </summary>
        public void Wait() {
            Monitor.Wait(this);
        }

        /// <summary>
        /// Waits for a signal, where dwOperationTimeout specifies the timeout in ms
        /// </summary>
        /// <param name="dwOperationTimeout"></param>
        public void Wait(int dwOperationTimeout) {
            // The timeout is in milliseconds; zero only releases and retakes the lock, and
            // Timeout.Infinite waits without limit.
            Monitor.Wait(this, dwOperationTimeout);
        }

        /// <summary>
        /// Wakes the threads waiting on this object; the caller holds the lock on it.
        /// </summary>
        public void WakeAll() {
            Monitor.PulseAll(this);
        }

        public void Exit() {
            Monitor.Exit(this);
        }
    }
}
