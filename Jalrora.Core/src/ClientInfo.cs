namespace Jalrora.Core
{
    internal sealed class ClientInfo
    {
        internal static void ProcessFunction(Callback<DriveService> e, DriveService o)
        {
            e(o);
        }
    }
}
