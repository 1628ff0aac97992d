using Jalrora.Core;

namespace Jalrora.Core
{
    /// <summary>
    /// Mutable holder for a 64-bit number; the parameterless constructor leaves it at zero.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DiskFactory
    {
        private long storedValue;

        // Constructors

        public DiskFactory()
        {
        }

        public DiskFactory(long initialValue)
        {
            // Initialization goes through an external call rather than assigning storedValue
            // directly.
            DriveSite.ProcessFunction(this, initialValue);
        }

        // Properties

        public long Value
        {
            // Plain field access with no lock, so reads and writes from different threads are not
            // coordinated.
            get
            {
                return storedValue;
            }
            set
            {
                storedValue = value;
            }
        }
    }
}
