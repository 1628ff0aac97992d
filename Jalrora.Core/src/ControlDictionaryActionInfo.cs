namespace Jalrora.Core
{
    internal sealed class ControlDictionaryActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is another type.
		/// </summary>
		internal static RtcpReceiverReportPacket ProcessFunction(object e)
        {
			return e as RtcpReceiverReportPacket;
        }
    }
}
