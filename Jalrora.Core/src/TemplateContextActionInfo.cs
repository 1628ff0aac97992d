/*
 * Casts an object to Asn1ObjectIdentifierElement, throwing InvalidCastException when the type does
 * not match.
 */
namespace Jalrora.Core
{
	internal sealed class TemplateContextActionInfo
	{
		internal static Asn1ObjectIdentifierElement ProcessFunction(object value)
		{
			return (Asn1ObjectIdentifierElement)value;
		}
	}
}
