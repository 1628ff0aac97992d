/*
 * Snapshots a QueuedRequest list into a new array, so later list changes leave the array as it
 * was.
 */
namespace Jalrora.Core
{
	internal sealed class ActionSiteConditionAttribute
	{
		protected internal static readonly ActionSiteConditionAttribute lastName;

		internal static QueuedRequest[] ProcessFunction(System.Collections.Generic.List<QueuedRequest> e) { return e.ToArray(); }
	}
}
