/*
 * Casts an object to a MenuTable callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class StreamProviderActionInfo
	{
		internal static Callback<MenuTable> ProcessFunction(object value)
		{
			return (Callback<MenuTable>)value;
		}
	}
}
