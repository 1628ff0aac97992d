/*
 * Views an object as a string with as, giving null for non-string values.
 */
namespace Jalrora.Core
{
	internal sealed class ToolbarDictionaryActionInfo
	{
		internal static string ProcessFunction(object value)
		{
			return value as string;
		}
	}
}
