namespace Jalrora.Core
{
    internal sealed class NetworkInvokerConditionAttribute
    {
    }
}
