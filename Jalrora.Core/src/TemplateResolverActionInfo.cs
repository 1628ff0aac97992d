/*
 * Casts an object to an ActivatorDictionary callback, throwing InvalidCastException for any other
 * type.
 */
namespace Jalrora.Core
{
	internal sealed class TemplateResolverActionInfo
	{
		internal static Callback<ActivatorDictionary> ProcessFunction(object value)
		{
			return (Callback<ActivatorDictionary>)value;
		}
	}
}
