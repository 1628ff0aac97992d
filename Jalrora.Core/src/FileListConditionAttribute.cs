namespace Jalrora.Core
{
    internal sealed class FileListConditionAttribute
    {
        internal static void ProcessFunction(PathList e, QueueLayout<NetworkCollection> o)
        {
            e.OnSendRequest = o;
        }
    }
}
