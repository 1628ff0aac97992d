/*
 * Allocates a decimal array of the given length, with every element starting at zero.
 */
namespace Jalrora.Core
{
	internal sealed class VectorConverterActionInfo
	{
		internal static decimal[] ProcessFunction(int length)
		{
			return new decimal[length];
		}
	}
}
