/*
 * Allocates a bool array of the given length, with every element starting as false.
 */
namespace Jalrora.Core
{
	internal sealed class SolutionLayoutActionInfo
	{
		internal static bool[] ProcessFunction(int length)
		{
			return new bool[length];
		}
	}
}
