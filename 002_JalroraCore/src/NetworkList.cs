namespace Jalrora.Core
{
    internal sealed class NetworkList
    {
    }
}
