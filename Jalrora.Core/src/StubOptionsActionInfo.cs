/*
 * Allocates a PluginLayout array of the given length; a negative length throws OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class StubOptionsActionInfo
	{
		internal static PluginLayout[] ProcessFunction(int length)
		{
			return new PluginLayout[length];
		}
	}
}
