/*
 * Allocates a NetworkAdapterInfo array of the given length; a negative length throws
 * OverflowException.
 */
namespace Jalrora.Core
{
	internal sealed class TemplateOptionsActionInfo
	{
		internal static NetworkAdapterInfo[] ProcessFunction(int length)
		{
			return new NetworkAdapterInfo[length];
		}
	}
}
