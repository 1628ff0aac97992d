namespace Jalrora.Core
{
    internal sealed class ResourceTable
    {
        internal static byte[] ProcessFunction(ViewDictionary e)
        {
            return e.Data;
        }
    }
}
