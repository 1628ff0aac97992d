/*
 * Casts an object to RtcpByePacket, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class ServerOptionsActionInfo
	{
		internal static RtcpByePacket ProcessFunction(object value)
		{
			return (RtcpByePacket)value;
		}
	}
}
