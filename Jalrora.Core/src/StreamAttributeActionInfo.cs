/*
 * Converts an object to Subscription with as, yielding null instead of throwing on a mismatch.
 */
using VALMEBEX.WebSync;
namespace Jalrora.Core
{
	internal sealed class StreamAttributeActionInfo
	{
		internal static Subscription ProcessFunction(object value)
		{
			return value as Subscription;
		}
	}
}
