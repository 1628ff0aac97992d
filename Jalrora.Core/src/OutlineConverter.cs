namespace Jalrora.Core
{
    internal sealed class OutlineConverter
    {
        internal static byte[] ProcessFunction(IconToken e)
        {
            return e.SupportedExtensionsChunks;
        }
    }
}
