namespace Jalrora.Core
{
    internal sealed class NetworkOptions
    {
    }
}
