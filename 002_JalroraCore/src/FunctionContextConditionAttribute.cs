namespace Jalrora.Core
{
    internal sealed class FunctionContextConditionAttribute
    {
    }
}
