/*
 * Casts an object to a RegistryScope callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class SelectionTokenActionInfo
	{
		internal static Callback<RegistryScope> ProcessFunction(object value)
		{
			return (Callback<RegistryScope>)value;
		}
	}
}
