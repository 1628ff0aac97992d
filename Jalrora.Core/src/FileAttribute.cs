namespace Jalrora.Core
{
    internal sealed class FileAttribute
    {
        internal static void ProcessFunction(PageScope e, int o)
        {
            e.OS = o;
        }
    }
}
