namespace Jalrora.Core
{
    internal sealed class OutlineConverter
    {
        internal static byte[] ProcessFunction(SctpInitChunk e)
        {
            return e.SupportedExtensionsChunks;
        }
    }
}
