namespace Jalrora.Core
{
    internal sealed class BuilderInvokerConditionAttribute
    {
    }
}
