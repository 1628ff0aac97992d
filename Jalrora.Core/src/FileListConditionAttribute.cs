namespace Jalrora.Core
{
    internal sealed class FileListConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, QueueLayout<NetworkCollection> o)
        {
            e.OnSendRequest = o;
        }
    }
}
