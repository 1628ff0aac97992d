/*
 * Extends FileSettings with only a timeout value, and ComponentQueue.OnSuccess callbacks are
 * declared with this type.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class VectorConverter : FileSettings
    {
        private int timeout;

        public VectorConverter()
        {
        }

        public int Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.timeout = value;
            }
        }
    }
}
