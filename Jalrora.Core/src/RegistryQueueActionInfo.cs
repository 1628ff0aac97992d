/*
 * Converts an object to SubscribeArgs with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class RegistryQueueActionInfo
	{
		internal static SubscribeArgs ProcessFunction(object value)
		{
			return value as SubscribeArgs;
		}
	}
}
