namespace Jalrora.Core
{
    internal sealed class NetworkManager
    {
    }
}
