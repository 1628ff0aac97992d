/*
 * Casts an object to DeviceList, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class TreeNodeTokenActionInfo
	{
		internal static DeviceList ProcessFunction(object value)
		{
			return (DeviceList)value;
		}
	}
}
