/*
 * Reads the DisableKeepAliveThread flag of a pane designer; the value is read on each call, not
 * cached.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog editor condition attribute.</summary>
    internal sealed class DialogEditorConditionAttribute
    {
        protected internal static readonly DialogEditorConditionAttribute lastName;

        internal static bool ProcessFunction(PaneDesigner e)
        {
            return e.DisableKeepAliveThread;
        }
    }
}
