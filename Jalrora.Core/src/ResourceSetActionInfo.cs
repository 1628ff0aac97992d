/*
 * Casts an object to TreeNodeLoader, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class ResourceSetActionInfo
	{
		internal static TreeNodeLoader ProcessFunction(object value)
		{
			return (TreeNodeLoader)value;
		}
	}
}
