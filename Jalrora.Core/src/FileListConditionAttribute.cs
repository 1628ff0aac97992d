namespace Jalrora.Core
{
    internal sealed class FileListConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, Callback<NetworkCollection> o)
        {
            e.OnSendRequest = o;
        }
    }
}
