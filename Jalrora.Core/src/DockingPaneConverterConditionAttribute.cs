/*
 * Counts the entries in a string-keyed dictionary of SCTP DATA chunks; an empty dictionary gives
 * 0.
 */
namespace Jalrora.Core
{
    /// <summary>The docking pane converter condition attribute.</summary>
    internal sealed class DockingPaneConverterConditionAttribute
    {
        protected internal static readonly DockingPaneConverterConditionAttribute lastName;

        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk> e)
        {
            return e.Count;
        }
    }
}
