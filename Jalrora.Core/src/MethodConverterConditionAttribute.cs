namespace Jalrora.Core
{
    internal sealed class MethodConverterConditionAttribute
    {
        internal static byte[] ProcessFunction(PageScope e)
        {
            return e.SupportedExtensionsChunks;
        }
    }
}
