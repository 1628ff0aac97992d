/*
 * Returns the OnNominatedPairFound member of an IceCandidate, typed as MenuConverter, to the
 * caller.
 */
namespace Jalrora.Core
{
	internal sealed class ActivatorConditionAttribute
	{
		internal static MenuConverter ProcessFunction(IceCandidate e)
		{
		    return e.OnNominatedPairFound;
		}
		protected internal static readonly ActivatorConditionAttribute lastName;
	}
}
