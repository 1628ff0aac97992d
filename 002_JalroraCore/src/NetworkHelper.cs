namespace Jalrora.Core
{
    internal sealed class NetworkHelper
    {
    }
}
