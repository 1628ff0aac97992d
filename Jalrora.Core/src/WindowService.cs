namespace Jalrora.Core
{
    /// <summary>
    /// The input of an error factory: the error response message the exception is built from.
    /// </summary>
    internal class WindowService
    {
        private AddinLoader message;

        public WindowService(AddinLoader message)
        {
            this.message = message;
        }

        /// <summary>
        /// The error response.
        /// </summary>
        public AddinLoader Message
        {
            get { return this.message; }
        }
    }
}
