namespace Jalrora.Core
{
    internal sealed class MethodInfoConditionAttribute
    {
    }
}
