/*
 * Casts an object to a DeviceSite callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class ViewCollectionActionInfo
	{
		internal static Callback<DeviceSite> ProcessFunction(object value)
		{
			return (Callback<DeviceSite>)value;
		}
	}
}
