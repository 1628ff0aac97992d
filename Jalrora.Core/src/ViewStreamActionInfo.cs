/*
 * Allocates a char array of the given length, with every element starting as the null character.
 */
namespace Jalrora.Core
{
	internal sealed class ViewStreamActionInfo
	{
		internal static char[] ProcessFunction(int length)
		{
			return new char[length];
		}
	}
}
