/*
 * Casts an object to an AssistantLayout callback, throwing InvalidCastException for any other
 * type.
 */
namespace Jalrora.Core
{
	internal sealed class TreeNodeAttributeActionInfo
	{
		internal static Callback<AssistantLayout> ProcessFunction(object value)
		{
			return (Callback<AssistantLayout>)value;
		}
	}
}
