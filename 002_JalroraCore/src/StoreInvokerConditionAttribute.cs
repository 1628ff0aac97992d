namespace Jalrora.Core
{
    internal sealed class StoreInvokerConditionAttribute
    {
    }
}
