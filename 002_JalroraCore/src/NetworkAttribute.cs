namespace Jalrora.Core
{
    internal sealed class NetworkAttribute
    {
    }
}
