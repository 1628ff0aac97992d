/*
 * Casts an object to NotifyArgs, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class TreeNodeDictionaryActionInfo
	{
		internal static NotifyArgs ProcessFunction(object value)
		{
			return (NotifyArgs)value;
		}
	}
}
