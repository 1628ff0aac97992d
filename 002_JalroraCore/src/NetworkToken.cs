namespace Jalrora.Core
{
    internal sealed class NetworkToken
    {
    }
}
