/*
 * Empties a string-keyed dictionary of BindArgs, leaving the same dictionary object usable
 * afterwards.
 */
namespace Jalrora.Core
{
	internal sealed class ActionOptionsConditionAttribute
	{
		protected internal static readonly ActionOptionsConditionAttribute lastName;

		internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, BindArgs> e) { e.Clear(); }
	}
}
