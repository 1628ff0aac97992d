using System.Collections.Generic;
namespace Jalrora.Core
{
    internal sealed class QueueSettings
    {
        /// <summary>
        /// Key-name to case-index table of the PaneDesigner reader; built on first use.
        /// </summary>
        internal static Dictionary<string, int> captionLength;
    }
}
