namespace Jalrora.Core
{
    /// <summary>The docking pane helper.</summary>
    internal sealed class DockingPaneHelper
    {
        /// <summary>
        /// Marks the object as changed (or not), so its cached text is rebuilt on the next write.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.Serializable e, bool o)
        {
            e.IsDirty = o;
        }
        /// <summary>
        /// Shared helper instance. Readonly, so it stays fixed once the type is initialized.
        /// </summary>
        internal static readonly DockingPaneHelper lastName;
    }

    /// <summary>The docking pane helper condition attribute.</summary>
    internal sealed class DockingPaneHelperConditionAttribute
    {
        /// <summary>
        /// Readonly static, so only this class's static initialization sets it.
        /// </summary>
        internal static readonly DockingPaneHelperConditionAttribute lastName;
        internal static string ProcessFunction(DriveInvoker e)
        {
            return e.FormatSpecificParameters;
        }
    }
}
