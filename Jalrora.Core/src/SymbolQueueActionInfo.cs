/*
 * Allocates a VirtualUdpSocket array of the given length; a negative length throws
 * OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolQueueActionInfo
	{
		internal static VirtualUdpSocket[] ProcessFunction(int length)
		{
			return new VirtualUdpSocket[length];
		}
	}
}
