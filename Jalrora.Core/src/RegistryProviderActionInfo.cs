/*
 * Casts an object to PeerReflexiveCandidate, throwing InvalidCastException when the type does not
 * match.
 */
namespace Jalrora.Core
{
	internal sealed class RegistryProviderActionInfo
	{
		internal static PeerReflexiveCandidate ProcessFunction(object value)
		{
			return (PeerReflexiveCandidate)value;
		}
	}
}
