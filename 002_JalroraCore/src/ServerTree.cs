namespace Jalrora.Core
{
    internal sealed class ServerTree
    {
    }
}
