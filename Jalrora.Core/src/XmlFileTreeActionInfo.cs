/*
 * Casts an object to ReferenceOptions, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class XmlFileTreeActionInfo
	{
		internal static ReferenceOptions ProcessFunction(object value)
		{
			return (ReferenceOptions)value;
		}
	}
}
