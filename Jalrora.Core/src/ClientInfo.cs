namespace Jalrora.Core
{
    internal sealed class ClientInfo
    {
        internal static void ProcessFunction(QueueLayout<DriveService> e, DriveService o)
        {
            e(o);
        }
    }
}
