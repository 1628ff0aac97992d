/*
 * Casts an object to RtcpSenderReportPacket, throwing InvalidCastException when the type does not
 * match.
 */
namespace Jalrora.Core
{
	internal sealed class StoreFactoryActionInfo
	{
		internal static RtcpSenderReportPacket ProcessFunction(object value)
		{
			return (RtcpSenderReportPacket)value;
		}
	}
}
