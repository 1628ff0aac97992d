/*
 * Allocates a double array of the given length, with every element starting at 0.0.
 */
namespace Jalrora.Core
{
	internal sealed class StreamHelperActionInfo
	{
		internal static double[] ProcessFunction(int length)
		{
			return new double[length];
		}
	}
}
