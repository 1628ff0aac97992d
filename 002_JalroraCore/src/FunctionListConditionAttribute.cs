namespace Jalrora.Core
{
    internal sealed class FunctionListConditionAttribute
    {
    }
}
