/*
 * Casts an object to a ConditionLoader callback, throwing InvalidCastException for any other type.
 */
namespace Jalrora.Core
{
	internal sealed class TextFileTypeActionInfo
	{
		internal static Callback<ConditionLoader> ProcessFunction(object value)
		{
			return (Callback<ConditionLoader>)value;
		}
	}
}
