namespace Jalrora.Core
{
    internal sealed class FunctionEventArgsConditionAttribute
    {
    }
}
