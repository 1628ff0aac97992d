/*
 * Copies a Selection list into a new array of the same length; an empty list yields an empty
 * array.
 */
namespace Jalrora.Core
{
	internal sealed class ActionSettingsConditionAttribute
	{
		internal static Selection[] ProcessFunction(System.Collections.Generic.List<Selection> e)
		{
			return e.ToArray();
		}
		protected internal static readonly ActionSettingsConditionAttribute lastName;
	}
}
