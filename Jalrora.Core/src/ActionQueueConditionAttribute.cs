/*
 * Reads the nullable ConnectionType of a Message and passes a null result straight back to the
 * caller.
 */
namespace Jalrora.Core
{
	internal sealed class ActionQueueConditionAttribute
	{
		internal static ConnectionType? ProcessFunction(VALMEBEX.WebSync.Message e)
		{
			return e.ConnectionType;
		}
		protected internal static readonly ActionQueueConditionAttribute lastName;
	}
}
