namespace Jalrora.Core
{
    internal sealed class NetworkInvoker
    {
    }
}
