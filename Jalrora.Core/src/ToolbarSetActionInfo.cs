/*
 * Casts an object to ResourceContext, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class ToolbarSetActionInfo
	{
		internal static ResourceContext ProcessFunction(object value)
		{
			return (ResourceContext)value;
		}
	}
}
