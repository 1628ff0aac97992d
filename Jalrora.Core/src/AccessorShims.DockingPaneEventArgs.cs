namespace Jalrora.Core
{
    /// <summary>The docking pane event arguments action information.</summary>
    internal sealed class DockingPaneEventArgsActionInfo
    {
        /// <summary>
        /// Not readonly, so any code in the assembly may overwrite this shared value. A write is
        /// visible to every later reader in the application domain.
        /// </summary>
        internal static ToolbarProvider lastName;
    }

    /// <summary>The docking pane event arguments condition attribute.</summary>
    internal sealed class DockingPaneEventArgsConditionAttribute
    {
        /// <summary>
        /// First of two shared instances. Readonly, so it is fixed after type initialization.
        /// </summary>
        internal static readonly DockingPaneEventArgsConditionAttribute lastName;
        /// <summary>
        /// A second shared instance, kept distinct from lastName, so do not compare the two as if
        /// they were one object.
        /// </summary>
        protected internal static readonly DockingPaneEventArgsConditionAttribute nameHeader;

        internal static void QuoteSymbol(RtcpSenderReportPacket e, long o)
        {
            e.RtpTimestamp = o;
        }
    }
}
