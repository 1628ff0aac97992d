using System.Collections.Generic;

namespace Jalrora.Core
{
    internal sealed partial class StreamCollection
    {
        /// <summary>
        /// Id to value, in rising id order, with the file that uses each range named above it.
        /// </summary>
        private static readonly Dictionary<int, decimal> table = new Dictionary<int, decimal>
        {
        };
    }
}
