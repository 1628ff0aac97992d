/*
 * Resets a caller's nullable boolean to null through its ref parameter, so HasValue becomes false.
 */
namespace Jalrora.Core
{
	internal sealed class WindowTokenActionInfo
	{
		internal static void ProcessFunction(ref bool? value)
		{
			value = default(bool?);
		}
	}
}
