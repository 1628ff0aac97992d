namespace Jalrora.Core
{
    internal class ServerManager
    {
    }
}
