namespace Jalrora.Core
{
    internal sealed class NetworkTree
    {
    }
}
