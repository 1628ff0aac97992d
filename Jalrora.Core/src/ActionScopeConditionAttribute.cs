/*
 * Returns the Current UnbindArgs of a list enumerator passed by ref. Before the first MoveNext,
 * this gives the default value.
 */
namespace Jalrora.Core
{
	internal sealed class ActionScopeConditionAttribute
	{
		internal static UnbindArgs ProcessFunction(ref System.Collections.Generic.List<UnbindArgs>.Enumerator e)
		{
			return e.Current;
		}
		internal static readonly ActionScopeConditionAttribute lastName;
	}
}
