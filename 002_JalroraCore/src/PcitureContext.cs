using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// Base for socket operation arguments: a thread-safe bag of named values that callers attach
    /// to an operation and read back from its callbacks.
    /// </summary>
    public class PcitureContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly object valuesLock = new object();

        /// <summary>
        /// The value stored under the key, or null when none is stored.
        /// </summary>
        public object ClearClient(string key)
        {
            lock (valuesLock)
            {
                object value;
                return values.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>
        /// Stores a value under the key, replacing any earlier one.
        /// </summary>
        public void ClearClient(string key, object value)
        {
            lock (valuesLock)
            {
                values[key] = value;
            }
        }
    }
}
