namespace Jalrora.Core
{
    internal sealed class FileTable
    {
        internal static string ProcessFunction(IceCandidate e)
        {
            return e.SdpMediaType;
        }
    }
}
