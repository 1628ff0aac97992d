namespace Jalrora.Core
{
    internal sealed class FunctionAttributeConditionAttribute
    {
    }
}
