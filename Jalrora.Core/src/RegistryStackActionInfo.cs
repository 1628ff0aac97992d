/*
 * Allocates a Message array of the given length; a negative length throws OverflowException.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class RegistryStackActionInfo
	{
		internal static Message[] ProcessFunction(int length)
		{
			return new Message[length];
		}
	}
}
