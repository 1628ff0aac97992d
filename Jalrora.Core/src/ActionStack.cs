/*
 * Returns the SCTPPartialReliabilityParameters of an SctpInitAckChunk as a DialogSet. It does this
 * through ProcessFunction or QuoteSymbol, whose identical bodies give the same value.
 */
namespace Jalrora.Core
{
	internal sealed class ActionStack
	{
		protected internal static readonly ActionStack lastName;
		internal static readonly ActionStack nameHeader;

		internal static DialogSet ProcessFunction(SctpInitAckChunk e)
		{
			return e.SCTPPartialReliabilityParameters;
		}

		internal static DialogSet QuoteSymbol(SctpInitAckChunk e)
		{
			return e.SCTPPartialReliabilityParameters;
		}
	}
}
