/*
 * Passes two MethodAttribute values to the two-operand MethodAttribute.HideForm and returns its
 * boolean result.
 */
namespace Jalrora.Core
{
	internal sealed class TextFileResolverActionInfo
	{
		internal static bool ProcessFunction(MethodAttribute left, MethodAttribute right)
		{
			return MethodAttribute.HideForm(left, right);
		}
	}
}
