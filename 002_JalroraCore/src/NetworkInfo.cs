namespace Jalrora.Core
{
    internal sealed class NetworkInfo
    {
    }
}
