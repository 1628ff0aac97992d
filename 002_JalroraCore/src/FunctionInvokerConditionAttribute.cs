namespace Jalrora.Core
{
    internal sealed class FunctionInvokerConditionAttribute
    {
    }
}
