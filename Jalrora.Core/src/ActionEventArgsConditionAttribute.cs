/*
 * Assigns the given TransportAddress as the ClientAddress of the LineLayout supplied by the
 * caller.
 */
namespace Jalrora.Core
{
	internal sealed class ActionEventArgsConditionAttribute
	{
		internal static readonly ActionEventArgsConditionAttribute lastName;

		internal static void ProcessFunction(LineLayout e, TransportAddress o)
		{
			e.ClientAddress = o;
		}
	}
}
