/*
 * A COM-visible holder that pairs an exception with a Handled flag, both readable and writable by
 * anyone. Handled starts as false and Exception as null until they are assigned.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class XmlFileSerializer
    {
        /// <summary>
        /// Nothing in this class changes this flag, so it stays false unless a consumer sets it.
        /// </summary>
        private bool handled;
        private System.Exception exception;

        /// <summary>
        /// Indicates whether it was handled.
        /// </summary>
        public bool Handled
        {
            get
            {
                return handled;
            }

            set
            {
                handled = value;
            }
        }

        /// <summary>
        /// The exception.
        /// </summary>
        public System.Exception Exception
        {
            get
            {
                return exception;
            }

            set
            {
                exception = value;
            }
        }
    }
}
