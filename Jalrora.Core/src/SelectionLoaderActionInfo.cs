/*
 * Converts an object to RelayedCandidate with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class SelectionLoaderActionInfo
	{
		internal static RelayedCandidate ProcessFunction(object value)
		{
			return value as RelayedCandidate;
		}
	}
}
