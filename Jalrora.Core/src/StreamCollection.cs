using System;
using System.Collections.Generic;
using System.Globalization;

namespace Jalrora.Core
{
    /// <summary>
    /// The code's numeric constants, looked up by id. Each call site names its constant by id; the
    /// value is the one that site needs (a loop start, an index, a flag, a field size and so on).
    /// An id missing from the table throws, naming the id.
    /// </summary>
    internal sealed partial class StreamCollection
    {
        internal static int ProcessFunction(int id)
        {
            return (int)Lookup(id);
        }

        internal static long bgk(int id)
        {
            return (long)Lookup(id);
        }

        internal static float bgl(int id)
        {
            return (float)Lookup(id);
        }

        internal static double bgm(int id)
        {
            return (double)Lookup(id);
        }

        private static decimal Lookup(int id)
        {
            decimal value;
            if (!table.TryGetValue(id, out value))
            {
                throw new KeyNotFoundException("No constant with id " + id.ToString(CultureInfo.InvariantCulture) + ".");
            }
            return value;
        }
    }
}
