/*
 * Puts an OptionsSettings callback into the OnSuccess member of the given SymbolType instance.
 */
namespace Jalrora.Core
{
	internal sealed class ActionInvokerConditionAttribute
	{
		internal static void ProcessFunction(SymbolType e, Callback<OptionsSettings> o)
		{
		    e.OnSuccess = o;
		}
		protected internal static readonly ActionInvokerConditionAttribute lastName;
	}
}
