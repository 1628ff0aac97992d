/*
 * Reads the base candidate port of an ICE candidate and the failure callback of connect arguments.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane editor.</summary>
    internal sealed class DockingPaneEditor
    {
        protected internal static readonly DockingPaneEditor lastName;

        /// <summary>
        /// The port comes as an int with no check that it lies in 0 to 65535.
        /// </summary>
        internal static int ProcessFunction(IceCandidate e)
        {
            return e.BaseCandidatePort;
        }
    }

    /// <summary>The docking pane editor condition attribute.</summary>
    internal sealed class DockingPaneEditorConditionAttribute
    {
        protected internal static readonly DockingPaneEditorConditionAttribute lastName;

        internal static Callback<ConnectFailureArgs> ProcessFunction(ConnectArgs e) { return e.OnFailure; }
    }
}
