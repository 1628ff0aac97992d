/*
 * Reads the association-initiation success value of an SCTP association and the records of a
 * WebSync message.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane information.</summary>
    internal sealed class DockingPaneInfo
    {
        protected internal static readonly DockingPaneInfo lastName;
        internal static MenuConverter ProcessFunction(SctpAssociation e)
        {
            return e.OnAssociationInitiationSuccess;
        }
    }

    /// <summary>The docking pane information condition attribute.</summary>
    internal sealed class DockingPaneInfoConditionAttribute
    {
        protected internal static readonly DockingPaneInfoConditionAttribute lastName;
        internal static readonly DockingPaneInfoConditionAttribute nameHeader;

        /// <summary>
        /// Returns the Records array itself, making no copy here; DiskEditorConditionAttribute
        /// reads the Messages array of the same type.
        /// </summary>
        internal static VALMEBEX.WebSync.Record[] ProcessFunction(VALMEBEX.WebSync.Message e) { return e.Records; }
    }
}
