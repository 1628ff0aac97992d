namespace Jalrora.Core
{
    /// <summary>The docking pane layout.</summary>
    internal sealed class DockingPaneLayout
    {
        /// <summary>
        /// Shared layout instance. Readonly, so the reference stays fixed after type
        /// initialization.
        /// </summary>
        internal static readonly DockingPaneLayout lastName;
    }

    /// <summary>The docking pane layout condition attribute.</summary>
    internal sealed class DockingPaneLayoutConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it can be set only during this class's static initialization.
        /// </summary>
        internal static readonly DockingPaneLayoutConditionAttribute lastName;
    }
}
