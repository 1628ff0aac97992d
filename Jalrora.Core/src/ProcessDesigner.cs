namespace Jalrora.Core
{
    internal sealed class ProcessDesigner
    {
        /// <summary>
        /// The bytes the element was decoded from; null for an element built in code.
        /// </summary>
        internal static byte[] ProcessFunction(Asn1Element e)
        {
            return e.SourceData;
        }
    }
}
