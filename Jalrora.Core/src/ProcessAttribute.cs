namespace Jalrora.Core
{
    internal sealed class ProcessAttribute
    {
        internal static QueueLayout<NetworkCollection> ProcessFunction(DriveHelper e)
        {
            return e.OnSendRequest;
        }
    }
}
