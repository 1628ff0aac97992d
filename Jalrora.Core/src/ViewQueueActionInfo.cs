/*
 * Passes two MethodAttribute values to the two-operand MethodAttribute.QuoteSymbol and returns the
 * MethodAttribute it yields.
 */
namespace Jalrora.Core
{
	internal sealed class ViewQueueActionInfo
	{
		internal static MethodAttribute ProcessFunction(MethodAttribute left, MethodAttribute right)
		{
			return MethodAttribute.QuoteSymbol(left, right);
		}
	}
}
