/*
 * Joins the string forms of two objects, treating null as empty, so 1 and null give "1".
 */
namespace Jalrora.Core
{
	internal sealed class ToolbarTypeActionInfo
	{
		internal static string ProcessFunction(object first, object second)
		{
			return string.Concat(first, second);
		}
	}
}
