namespace Jalrora.Core
{
    internal sealed class FunctionSetConditionAttribute
    {
    }
}
