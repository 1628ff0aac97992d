namespace Jalrora.Core {
    using System.Threading;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class ImageType {

        public ImageType() {
        }

        public void ProcessFunction() {
            bool entered = Monitor.TryEnter(this);
        }

        /// <summary>
        /// Tries to acquire the lock, where dwOperationTimeout specifies the timeout in ms
        /// </summary>
        /// <param name="dwOperationTimeout"></param>
        public void ProcessFunction(int dwOperationTimeout) {
            // The timeout is in milliseconds; zero tries once, and Timeout.Infinite waits without
            // limit.
            bool entered = Monitor.TryEnter(this, dwOperationTimeout);
        }

        public void QuoteSymbol() {
            // Every Enter must be matched by a HideForm on the same thread, or Exit throws.
            Monitor.Enter(this);
        }

        public void HideForm() {
            Monitor.Exit(this);
        }
    }
}
