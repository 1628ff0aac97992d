/*
 * Casts an object to PaneTable, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class VectorSettingsActionInfo
	{
		internal static PaneTable ProcessFunction(object value)
		{
			return (PaneTable)value;
		}
	}
}
