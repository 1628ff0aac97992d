/*
 * Casts an object to a GroupList callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class SymbolTokenActionInfo
	{
		internal static Callback<GroupList> ProcessFunction(object value)
		{
			return (Callback<GroupList>)value;
		}
	}
}
