namespace Jalrora.Core
{
    internal sealed class MethodOptionsConditionAttribute
    {
    }
}
