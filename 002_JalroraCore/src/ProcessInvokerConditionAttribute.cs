namespace Jalrora.Core
{
    internal sealed class ProcessInvokerConditionAttribute
    {
    }
}
