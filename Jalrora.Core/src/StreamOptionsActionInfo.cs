/*
 * Casts an object to a SolutionLoader callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class StreamOptionsActionInfo
	{
		internal static Callback<SolutionLoader> ProcessFunction(object value)
		{
			return (Callback<SolutionLoader>)value;
		}
	}
}
