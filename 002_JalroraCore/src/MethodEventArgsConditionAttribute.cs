namespace Jalrora.Core
{
    internal sealed class MethodEventArgsConditionAttribute
    {
    }
}
