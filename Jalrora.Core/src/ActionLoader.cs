/*
 * Sets a ComponentQueue's Timeout through either of two methods. Their bodies are identical, so
 * callers can use them interchangeably.
 */
namespace Jalrora.Core
{
	internal sealed class ActionLoader
	{
		internal static void QuoteSymbol(ComponentQueue e, int o)
		{
		    e.Timeout = o;
		}
		internal static readonly ActionLoader lastName;
		protected internal static readonly ActionLoader nameHeader;

		internal static void ProcessFunction(ComponentQueue e, int o)
		{
			e.Timeout = o;
		}
	}
}
