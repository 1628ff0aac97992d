/*
 * Converts an object to ThreadAbortException with as, giving null for every other exception type.
 */
using System.Threading;
namespace Jalrora.Core
{
	internal sealed class StreamServiceConditionAttribute
	{
		internal static ThreadAbortException ProcessFunction(object value)
		{
			return value as ThreadAbortException;
		}
	}
}
