namespace Jalrora.Core
{
    internal sealed class ServerSerializer
    {
    }
}
