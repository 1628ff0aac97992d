namespace Jalrora.Core
{
    internal sealed class NetworkSerializer
    {
    }
}
