/*
 * Reads the Protocol of a pane designer, typed ResourceScope, and returns it unchanged.
 */
namespace Jalrora.Core
{
    /// <summary>The disk site condition attribute.</summary>
    internal sealed class DiskSiteConditionAttribute
    {
        protected internal static readonly DiskSiteConditionAttribute lastName;

        internal static ResourceScope ProcessFunction(PaneDesigner e)
        {
            return e.Protocol;
        }
    }
}
