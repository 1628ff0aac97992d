namespace Jalrora.Core
{
    internal sealed class ServerContext
    {
    }
}
