/*
 * Converts an object to Asn1PrintableStringElement with as, yielding null instead of throwing on a
 * mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class TreeNodeTypeActionInfo
	{
		internal static Asn1PrintableStringElement ProcessFunction(object value)
		{
			return value as Asn1PrintableStringElement;
		}
	}
}
