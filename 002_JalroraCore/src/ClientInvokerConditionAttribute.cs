namespace Jalrora.Core
{
    internal sealed class ClientInvokerConditionAttribute
    {
    }
}
