/*
 * Advances an UnsubscribeArgs list enumerator in place and returns false once the end is passed;
 * it throws if the list has changed.
 */
namespace Jalrora.Core
{
	internal sealed class ActionTreeConditionAttribute
	{
		internal static readonly ActionTreeConditionAttribute lastName;

		internal static bool ProcessFunction(ref System.Collections.Generic.List<UnsubscribeArgs>.Enumerator e) { return e.MoveNext(); }
	}
}
