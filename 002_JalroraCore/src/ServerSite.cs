namespace Jalrora.Core
{
    internal sealed class ServerSite
    {
    }
}
