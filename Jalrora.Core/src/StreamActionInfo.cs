/*
 * Passes two MethodAttribute values to MethodAttribute.RemoveServer and returns the boolean it
 * yields.
 */
namespace Jalrora.Core
{
	internal sealed class StreamActionInfo
	{
		internal static bool ProcessFunction(MethodAttribute left, MethodAttribute right)
		{
			return MethodAttribute.RemoveServer(left, right);
		}
	}
}
