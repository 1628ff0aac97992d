/*
 * Advances a caller's dictionary key enumerator in place and reports whether another key remains.
 */
namespace Jalrora.Core
{
	internal sealed class Action
	{
		internal static readonly Action lastName;

		internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator e)
		{
			return e.MoveNext();
		}
	}
}
