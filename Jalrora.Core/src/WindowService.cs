namespace Jalrora.Core
{
    /// <summary>
    /// The input of an error factory: the error response message the exception is built from.
    /// </summary>
    internal class WindowService
    {
        private StunMessage message;

        public WindowService(StunMessage message)
        {
            this.message = message;
        }

        /// <summary>
        /// The error response.
        /// </summary>
        public StunMessage Message
        {
            get { return this.message; }
        }
    }
}
