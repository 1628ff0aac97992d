namespace Jalrora.Core
{
    internal sealed class ClientInfo
    {
    }
}
