namespace Jalrora.Core
{
    internal sealed class NetworkResolver
    {
    }
}
