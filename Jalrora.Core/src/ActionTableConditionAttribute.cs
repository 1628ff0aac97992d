/*
 * Sets the Index property of an OptionsTable to the integer the caller supplies.
 */
namespace Jalrora.Core
{
	internal sealed class ActionTableConditionAttribute
	{
		protected internal static readonly ActionTableConditionAttribute lastName;

		internal static void ProcessFunction(OptionsTable e, int o) { e.Index = o; }
	}
}
