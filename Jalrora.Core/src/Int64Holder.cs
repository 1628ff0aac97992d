/*
 * Holds one mutable long, read and written through Value; the parameterless constructor leaves it
 * at zero, while the other passes the new instance and the initial value to
 * DriveSite.ProcessFunction.
 */
using Jalrora.Core;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class Int64Holder
    {
        private long storedValue;

        // Constructors

        public Int64Holder()
        {
        }

        public Int64Holder(long initialValue)
        {
            DriveSite.ProcessFunction(this, initialValue);
        }

        // Properties

        public long Value
        {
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
