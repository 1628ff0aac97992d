/*
 * Sets the Relayed flag of a control collection; the value is passed through with no further step
 * here.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane context.</summary>
    internal sealed class DockingPaneContext
    {
        protected internal static readonly DockingPaneContext lastName;

        internal static void ProcessFunction(ControlCollection e, bool o)
        {
            e.Relayed = o;
        }
    }

    /// <summary>The docking pane context condition attribute.</summary>
    internal sealed class DockingPaneContextConditionAttribute
    {
        internal static readonly DockingPaneContextConditionAttribute lastName;
    }
}
