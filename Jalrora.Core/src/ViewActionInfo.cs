/*
 * Concatenates four strings in order, treating null as empty, so "a", "b", null, "c" gives "abc".
 */
namespace Jalrora.Core
{
	internal sealed class ViewActionInfo
	{
		internal static string ProcessFunction(string first, string second, string third, string fourth)
		{
			return first + second + third + fourth;
		}
	}
}
