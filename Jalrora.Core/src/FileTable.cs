namespace Jalrora.Core
{
    internal sealed class FileTable
    {
        internal static string ProcessFunction(PathList e)
        {
            return e.SdpMediaType;
        }
    }
}
