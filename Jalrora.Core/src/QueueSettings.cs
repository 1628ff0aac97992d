using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class QueueSettings
    {
        /// <summary>
        /// Fingerprint algorithm name to index table for the client side, built on first use.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, int> auq;

        /// <summary>
        /// Fingerprint algorithm name to index table for the server side, built on first use.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, int> nameHeader;

        /// Key-name to case-index table of the PaneDesigner reader; built on first use.
        /// </summary>
        internal static Dictionary<string, int> captionLength;
    }
}
