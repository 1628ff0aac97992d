/*
 * Casts an object to a MenuItemLayout callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolTreeActionInfo
	{
		internal static Callback<MenuItemLayout> ProcessFunction(object value)
		{
			return (Callback<MenuItemLayout>)value;
		}
	}
}
