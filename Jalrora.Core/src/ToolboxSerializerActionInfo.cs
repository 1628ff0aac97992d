/*
 * Casts an object to MenuConverter, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class ToolboxSerializerActionInfo
	{
		internal static MenuConverter ProcessFunction(object value)
		{
			return (MenuConverter)value;
		}
	}
}
