/*
 * Sets the local IP address text of an emulated datagram socket; the other members are static
 * fields with no initializers, so they stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane.</summary>
    internal sealed class DockingPane
    {
        protected internal static readonly DockingPane lastName;
    }

    /// <summary>The docking pane condition attribute.</summary>
    internal sealed class DockingPaneConditionAttribute
    {
        internal static readonly DockingPaneConditionAttribute lastName;

        internal static void ProcessFunction(EmulatedDatagramSocket e, string o)
        {
            e.LocalIPAddress = o;
        }
    }
}
