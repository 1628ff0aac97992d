namespace Jalrora.Core
{
    internal sealed class ServerProvider
    {
    }
}
