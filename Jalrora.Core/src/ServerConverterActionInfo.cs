/*
 * Passes a MethodAttribute and an integer amount to MethodAttribute.HideForm and returns the
 * MethodAttribute it yields.
 */
namespace Jalrora.Core
{
	internal sealed class ServerConverterActionInfo
	{
		internal static MethodAttribute ProcessFunction(MethodAttribute value, int amount)
		{
			return MethodAttribute.HideForm(value, amount);
		}
	}
}
