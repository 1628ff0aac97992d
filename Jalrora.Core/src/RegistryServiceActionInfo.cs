/*
 * Forwards a MethodAttribute and an integer amount to MethodAttribute.QuoteSymbol and returns its
 * result.
 */
namespace Jalrora.Core
{
	internal sealed class RegistryServiceActionInfo
	{
		internal static MethodAttribute ProcessFunction(MethodAttribute value, int amount)
		{
			return MethodAttribute.QuoteSymbol(value, amount);
		}
	}
}
