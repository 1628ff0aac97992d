/*
 * Allocates a CommandQueue array of the given length; a negative length throws OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class ViewSiteActionInfo
	{
		internal static CommandQueue[] ProcessFunction(int length)
		{
			return new CommandQueue[length];
		}
	}
}
