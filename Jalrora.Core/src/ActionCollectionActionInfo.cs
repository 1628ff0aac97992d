/*
 * Exposes one writable static DockingPaneList reference to code in the same assembly.
 */
namespace Jalrora.Core
{
	internal sealed class ActionCollectionActionInfo
	{
		internal static DockingPaneList lastName;
	}
}
