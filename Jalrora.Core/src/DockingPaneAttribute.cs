/*
 * Returns the BinaryContent bytes of a menu item layout.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane attribute.</summary>
    internal sealed class DockingPaneAttribute
    {
        /// <summary>
        /// No copy is made here, so a caller that changes the bytes should copy them first.
        /// </summary>
        internal static byte[] ProcessFunction(MenuItemLayout e)
        {
            return e.BinaryContent;
        }
        protected internal static readonly DockingPaneAttribute lastName;
    }

    /// <summary>The docking pane attribute condition attribute.</summary>
    internal sealed class DockingPaneAttributeConditionAttribute
    {
        internal static readonly DockingPaneAttributeConditionAttribute lastName;
    }
}
