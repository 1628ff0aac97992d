/*
 * Casts an object to CandidateAttribute, throwing InvalidCastException when the type does not
 * match.
 */
namespace Jalrora.Core
{
	internal sealed class StoreTreeActionInfo
	{
		internal static CandidateAttribute ProcessFunction(object value)
		{
			return (CandidateAttribute)value;
		}
	}
}
