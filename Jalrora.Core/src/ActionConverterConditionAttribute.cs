/*
 * Looks up a PaneTable by string key. On a miss, it overwrites the caller's ref variable with the
 * default value and returns false.
 */
namespace Jalrora.Core
{
	internal sealed class ActionConverterConditionAttribute
	{
		protected internal static readonly ActionConverterConditionAttribute lastName;
		internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, PaneTable> e, string o, ref PaneTable p)
		{
			return e.TryGetValue(o, out p);
		}
	}
}
