namespace Jalrora.Core
{
    internal sealed class ServerTable
    {
    }
}
