/*
 * Converts an object to ConditionDesigner with as, yielding null instead of throwing on a
 * mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class ToolboxSettingsActionInfo
	{
		internal static ConditionDesigner ProcessFunction(object value)
		{
			return value as ConditionDesigner;
		}
	}
}
