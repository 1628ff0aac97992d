/*
 * Casts an object to a callback over reflection's Assembly, throwing InvalidCastException for any
 * other type.
 */
using System.Reflection;
namespace Jalrora.Core
{
	internal sealed class ToolbarTableActionInfo
	{
		internal static Callback<Assembly> ProcessFunction(object value)
		{
			return (Callback<Assembly>)value;
		}
	}
}
