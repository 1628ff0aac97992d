/*
 * Converts an object to PaneDesigner with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class StreamTokenActionInfo
	{
		internal static PaneDesigner ProcessFunction(object value)
		{
			return value as PaneDesigner;
		}
	}
}
