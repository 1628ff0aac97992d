namespace Jalrora.Core
{
    internal sealed class NetworkFactory
    {
    }
}
