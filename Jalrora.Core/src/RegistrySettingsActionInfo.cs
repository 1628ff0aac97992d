/*
 * Casts an object to a ProjectEventArgs callback, throwing InvalidCastException for any other
 * type.
 */
namespace Jalrora.Core
{
	internal sealed class RegistrySettingsActionInfo
	{
		internal static Callback<ProjectEventArgs> ProcessFunction(object value)
		{
			return (Callback<ProjectEventArgs>)value;
		}
	}
}
