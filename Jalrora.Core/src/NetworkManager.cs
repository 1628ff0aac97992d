namespace Jalrora.Core
{
    internal sealed class NetworkManager
    {
        internal static System.Net.IPAddress ProcessFunction(System.Net.IPEndPoint e)
        {
            return e.Address;
        }
    }
}
