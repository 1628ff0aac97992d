/*
 * Returns the MaxQueuedPackets integer read from the PaneDesigner passed in by the caller.
 */
namespace Jalrora.Core
{
	internal sealed class ActionCollectionConditionAttribute
	{
		internal static int ProcessFunction(PaneDesigner e)
		{
		    return e.MaxQueuedPackets;
		}
		protected internal static readonly ActionCollectionConditionAttribute lastName;
	}
}
