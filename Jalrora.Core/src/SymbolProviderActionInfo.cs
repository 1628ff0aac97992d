/*
 * Casts an object to MemorySettings, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolProviderActionInfo
	{
		internal static MemorySettings ProcessFunction(object value)
		{
			return (MemorySettings)value;
		}
	}
}
