namespace Jalrora.Core
{
    internal sealed class MethodConverterConditionAttribute
    {
        internal static byte[] ProcessFunction(SctpInitAckChunk e)
        {
            return e.SupportedExtensionsChunks;
        }
    }
}
