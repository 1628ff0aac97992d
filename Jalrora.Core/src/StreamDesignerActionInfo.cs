/*
 * Allocates a TransportAddress array of the given length; a negative length throws
 * OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class StreamDesignerActionInfo
	{
		internal static TransportAddress[] ProcessFunction(int length)
		{
			return new TransportAddress[length];
		}
	}
}
