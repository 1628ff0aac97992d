/*
 * Converts an object to PaneDictionary with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class RegistryTreeActionInfo
	{
		internal static PaneDictionary ProcessFunction(object value)
		{
			return value as PaneDictionary;
		}
	}
}
