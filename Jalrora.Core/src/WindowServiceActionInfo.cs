/*
 * Converts an object to Asn1TaggedElement with as, yielding null instead of throwing on a
 * mismatch.
 */
namespace Jalrora.Core
{
	internal sealed class WindowServiceActionInfo
	{
		internal static Asn1TaggedElement ProcessFunction(object value)
		{
			return value as Asn1TaggedElement;
		}
	}
}
