/*
 * Casts an object to StreamDesigner, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class VectorAttributeActionInfo
	{
		internal static StreamDesigner ProcessFunction(object value)
		{
			return (StreamDesigner)value;
		}
	}
}
