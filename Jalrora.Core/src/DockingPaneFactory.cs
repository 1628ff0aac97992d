using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>The docking pane factory kinds.</summary>
    [ComVisible(true)]
    public enum DockingPaneFactory
    {
        /// <summary>
        /// Values start at 1, so the default of 0 matches no named kind. The type is COM visible,
        /// so these numbers are a contract with outside callers.
        /// </summary>
        lastName = 1,
        /// <summary>
        /// Keep this number stable, since COM clients may store it.
        /// </summary>
        nameHeader = 2,
        /// <summary>
        /// This is the highest member. A new kind should take 4 and leave existing numbers
        /// unchanged.
        /// </summary>
        captionLength = 3,
    }

    /// <summary>The docking pane factory implementation.</summary>
    internal sealed class DockingPaneFactoryConditionAttribute
    {
        /// <summary>
        /// Readonly, so it can be set only from this class's initialization.
        /// </summary>
        internal static readonly DockingPaneFactoryConditionAttribute lastName;
    }
}
