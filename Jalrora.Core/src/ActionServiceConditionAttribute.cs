/*
 * Turns the SuppressPrivateCandidates flag of an IceComponent on or off from a boolean.
 */
namespace Jalrora.Core
{
	internal sealed class ActionServiceConditionAttribute
	{
		protected internal static readonly ActionServiceConditionAttribute lastName;

		internal static void ProcessFunction(IceComponent e, bool o)
		{
			e.SuppressPrivateCandidates = o;
		}
	}
}
