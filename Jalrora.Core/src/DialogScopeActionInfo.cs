namespace Jalrora.Core
{
    internal sealed class DialogScopeActionInfo
    {
        /// <summary>
        /// Returns null, rather than throwing, when e is another type.
        /// </summary>
        internal static RtcpSenderReportPacket ProcessFunction(object e)
        {
            return (e as RtcpSenderReportPacket);
        }
    }
}
