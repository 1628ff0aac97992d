/*
 * Casts an object to NetworkCollection, throwing InvalidCastException when the type does not
 * match.
 */
namespace Jalrora.Core
{
	internal sealed class SolutionManagerActionInfo
	{
		internal static NetworkCollection ProcessFunction(object value)
		{
			return (NetworkCollection)value;
		}
	}
}
