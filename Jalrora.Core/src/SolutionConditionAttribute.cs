/*
 * Allocates a string array of the given length, with every element starting as null.
 */
namespace Jalrora.Core
{
	internal sealed class SolutionConditionAttribute
	{
		internal static string[] ProcessFunction(int length)
		{
			return new string[length];
		}
	}
}
