/*
 * Casts an object to IconHelper over QueueInfo and PathInvoker; any other type throws
 * InvalidCastException.
 */
namespace Jalrora.Core
{
	internal sealed class StoreManagerActionInfo
	{
		internal static IconHelper<QueueInfo, PathInvoker> ProcessFunction(object value)
		{
			return (IconHelper<QueueInfo, PathInvoker>)value;
		}
	}
}
