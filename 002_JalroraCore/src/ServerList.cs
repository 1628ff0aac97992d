namespace Jalrora.Core
{
    internal sealed class ServerList
    {
    }
}
