namespace Jalrora.Core
{
    internal sealed class NetworkService
    {
    }
}
