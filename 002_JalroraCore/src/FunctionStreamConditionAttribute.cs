namespace Jalrora.Core
{
    internal sealed class FunctionStreamConditionAttribute
    {
    }
}
