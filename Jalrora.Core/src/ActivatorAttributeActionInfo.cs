/*
 * Exposes one writable static SctpPacket reference to code in the same assembly.
 */
namespace Jalrora.Core
{
	internal sealed class ActivatorAttributeActionInfo
	{
		internal static SctpPacket lastName;
	}
}
