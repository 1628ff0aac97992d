/*
 * Appends a short to a list of shorts.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The docking pane collection.</summary>
    internal sealed class DockingPaneCollection
    {
        protected internal static readonly DockingPaneCollection lastName;

        /// <summary>
        /// Duplicates are kept in insertion order, so a repeated value appears once per call.
        /// </summary>
        internal static void ProcessFunction(List<short> e, short o)
        {
            e.Add(o);
        }
    }

    /// <summary>The docking pane collection condition attribute.</summary>
    internal sealed class DockingPaneCollectionConditionAttribute
    {
        protected internal static readonly DockingPaneCollectionConditionAttribute lastName;
    }
}
