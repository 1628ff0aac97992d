/*
 * Stores raw bytes as the SourceData of an ASN.1 element, handing over the array without copying
 * it here.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog serializer condition attribute.</summary>
    internal sealed class DialogSerializerConditionAttribute
    {
        protected internal static readonly DialogSerializerConditionAttribute lastName;

        internal static void ProcessFunction(Asn1Element e, byte[] o)
        {
            e.SourceData = o;
        }
    }
}
