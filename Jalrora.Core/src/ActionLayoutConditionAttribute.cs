/*
 * Returns the RdnSequence array of ComponentList entries held by a PluginToken.
 */
namespace Jalrora.Core
{
	internal sealed class ActionLayoutConditionAttribute
	{
		internal static readonly ActionLayoutConditionAttribute lastName;

		internal static ComponentList[] ProcessFunction(PluginToken e)
		{
			return e.RdnSequence;
		}
	}
}
