/*
 * Sets the SctpPort of a PaneDesigner through ProcessFunction or QuoteSymbol. The two bodies are
 * identical, so either call leaves the port at the same value.
 */
namespace Jalrora.Core
{
	internal sealed class ActionProviderConditionAttribute
	{
		internal static readonly ActionProviderConditionAttribute lastName;
		protected internal static readonly ActionProviderConditionAttribute nameHeader;

		internal static void ProcessFunction(PaneDesigner e, int o)
		{
			e.SctpPort = o;
		}

		internal static void QuoteSymbol(PaneDesigner e, int o)
		{
			e.SctpPort = o;
		}
	}
}
