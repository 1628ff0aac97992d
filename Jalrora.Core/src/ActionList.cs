/*
 * Sets the MissingParameters integer array of an SctpMissingMandatoryParameterCause to the given
 * array.
 */
namespace Jalrora.Core
{
	internal sealed class ActionList
	{
		internal static readonly ActionList lastName;

		internal static void ProcessFunction(SctpMissingMandatoryParameterCause e, int[] o)
		{
			e.MissingParameters = o;
		}
	}
}
