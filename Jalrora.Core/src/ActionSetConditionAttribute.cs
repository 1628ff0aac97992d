/*
 * Removes the ConferenceLink stored under a key and returns false when that key is absent; a null
 * key throws.
 */
namespace Jalrora.Core
{
	internal sealed class ActionSetConditionAttribute
	{
		protected internal static readonly ActionSetConditionAttribute lastName;
		internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e, string o)
		{
			return e.Remove(o);
		}
	}
}
