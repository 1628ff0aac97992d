/*
 * Casts an object to TextFileResolver, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class VectorServiceActionInfo
	{
		internal static TextFileResolver ProcessFunction(object value)
		{
			return (TextFileResolver)value;
		}
	}
}
