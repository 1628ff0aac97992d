/*
 * Removes a run of ints from a list.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The docking pane designer.</summary>
    internal sealed class DockingPaneDesigner
    {
        protected internal static readonly DockingPaneDesigner lastName;

        /// <summary>
        /// o is the first index and p how many; elements after the run shift down, and a range past
        /// the end throws ArgumentException.
        /// </summary>
        internal static void ProcessFunction(List<int> e, int o, int p)
        {
            e.RemoveRange(o, p);
        }
    }

    /// <summary>The docking pane designer condition attribute.</summary>
    internal sealed class DockingPaneDesignerConditionAttribute
    {
        protected internal static readonly DockingPaneDesignerConditionAttribute lastName;
    }
}
