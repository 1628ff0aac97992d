/*
 * Converts an object to RegistryStack with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class WindowTypeActionInfo
	{
		internal static RegistryStack ProcessFunction(object value)
		{
			return value as RegistryStack;
		}
	}
}
