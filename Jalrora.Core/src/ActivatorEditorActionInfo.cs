/*
 * Exposes one writable static RtcpPacket reference to code in the same assembly.
 */
namespace Jalrora.Core
{
	internal sealed class ActivatorEditorActionInfo
	{
		internal static RtcpPacket lastName;
	}
}
