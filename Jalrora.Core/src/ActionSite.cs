/*
 * Writes a string into the BaseCandidateString property of an IceCandidate.
 */
namespace Jalrora.Core
{
	internal sealed class ActionSite
	{
		internal static readonly ActionSite lastName;

		internal static void ProcessFunction(IceCandidate e, string o)
		{
			e.BaseCandidateString = o;
		}
	}
}
