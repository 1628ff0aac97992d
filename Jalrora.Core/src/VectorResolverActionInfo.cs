/*
 * Casts an object to ComponentEditor, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class VectorResolverActionInfo
	{
		internal static ComponentEditor ProcessFunction(object value)
		{
			return (ComponentEditor)value;
		}
	}
}
