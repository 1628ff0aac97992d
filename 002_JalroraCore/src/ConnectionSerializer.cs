namespace Jalrora.Core
{
    internal sealed class ConnectionSerializer
    {
    }
}
