/*
 * Casts an object to ToolboxCollection, throwing InvalidCastException when the type does not
 * match.
 */
namespace Jalrora.Core
{
	internal sealed class TreeNodeHelperActionInfo
	{
		internal static ToolboxCollection ProcessFunction(object value)
		{
			return (ToolboxCollection)value;
		}
	}
}
