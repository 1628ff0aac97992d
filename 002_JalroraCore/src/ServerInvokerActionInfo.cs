namespace Jalrora.Core
{
    internal sealed class ServerInvokerActionInfo
    {
    }
}
