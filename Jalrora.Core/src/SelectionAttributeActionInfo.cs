/*
 * Converts an object to Asn1SetElement with as, yielding null instead of throwing on a mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class SelectionAttributeActionInfo
	{
		internal static Asn1SetElement ProcessFunction(object value)
		{
			return value as Asn1SetElement;
		}
	}
}
