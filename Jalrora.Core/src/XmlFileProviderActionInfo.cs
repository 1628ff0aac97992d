/*
 * Casts an object to ReferenceEditor, throwing InvalidCastException when the type does not match.
 */
namespace Jalrora.Core
{
	internal sealed class XmlFileProviderActionInfo
	{
		internal static ReferenceEditor ProcessFunction(object value)
		{
			return (ReferenceEditor)value;
		}
	}
}
