/*
 * Unwraps the boolean Value of an Asn1BooleanElement. ProcessFunction and QuoteSymbol have
 * identical bodies, so either one returns the same result.
 */
namespace Jalrora.Core
{
	internal sealed class ActionTokenConditionAttribute
	{
		internal static readonly ActionTokenConditionAttribute lastName;
		protected internal static readonly ActionTokenConditionAttribute nameHeader;
		internal static bool ProcessFunction(Asn1BooleanElement e)
		{
			return e.Value;
		}
		internal static bool QuoteSymbol(Asn1BooleanElement e)
		{
			return e.Value;
		}
	}
}
