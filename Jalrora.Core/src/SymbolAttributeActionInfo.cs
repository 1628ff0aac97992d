/*
 * Casts an object to a DockingPaneSerializer callback, throwing InvalidCastException for any other
 * type.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolAttributeActionInfo
	{
		internal static Callback<DockingPaneSerializer> ProcessFunction(object value)
		{
			return (Callback<DockingPaneSerializer>)value;
		}
	}
}
