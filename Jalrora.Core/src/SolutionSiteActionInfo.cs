/*
 * Converts an object to EditorAttribute with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class SolutionSiteActionInfo
	{
		internal static EditorAttribute ProcessFunction(object value)
		{
			return value as EditorAttribute;
		}
	}
}
