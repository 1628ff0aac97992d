/*
 * Declares a three-value enum starting at 1 and looks up a queue stream by key.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The dialog scope kinds.</summary>
    internal enum DialogScope
    {
        lastName = 1,
        nameHeader = 2,
        captionLength = 3,
    }

    /// <summary>The dialog scope condition attribute.</summary>
    internal sealed class DialogScopeConditionAttribute
    {
        protected internal static readonly DialogScopeConditionAttribute lastName;
        /// <summary>
        /// The indexer throws KeyNotFoundException for a missing key and ArgumentNullException for
        /// a null one.
        /// </summary>
        internal static QueueStream ProcessFunction(Dictionary<string, QueueStream> e, string o)
        {
            return e[o];
        }
    }
}
