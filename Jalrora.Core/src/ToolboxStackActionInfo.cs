/*
 * Casts an object to RtcpReceiverReportPacket, throwing InvalidCastException when the type does
 * not match.
 */
namespace Jalrora.Core
{
	internal sealed class ToolboxStackActionInfo
	{
		internal static RtcpReceiverReportPacket ProcessFunction(object value)
		{
			return (RtcpReceiverReportPacket)value;
		}
	}
}
