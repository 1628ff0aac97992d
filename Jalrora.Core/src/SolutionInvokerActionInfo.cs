/*
 * Converts an object to TurnTcpAllocation with as, yielding null instead of throwing on a
 * mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class SolutionInvokerActionInfo
	{
		internal static TurnTcpAllocation ProcessFunction(object value)
		{
			return value as TurnTcpAllocation;
		}
	}
}
