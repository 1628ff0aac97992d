/*
 * Exposes one writable static PartitionSite reference to code in the same assembly.
 */
namespace Jalrora.Core
{
	internal sealed class ActionTokenActionInfo
	{
		internal static PartitionSite lastName;
	}
}
