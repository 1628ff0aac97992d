/*
 * Casts an object to a NotifyFailureArgs callback, throwing InvalidCastException for any other
 * type.
 */
namespace Jalrora.Core
{
	internal sealed class WindowStreamActionInfo
	{
		internal static Callback<NotifyFailureArgs> ProcessFunction(object value)
		{
			return (Callback<NotifyFailureArgs>)value;
		}
	}
}
