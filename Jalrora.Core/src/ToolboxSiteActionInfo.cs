/*
 * Allocates a PluginScope array of the given length; a negative length throws OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class ToolboxSiteActionInfo
	{
		internal static PluginScope[] ProcessFunction(int length)
		{
			return new PluginScope[length];
		}
	}
}
