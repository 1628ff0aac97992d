namespace Jalrora.Core
{
    internal sealed class MethodAttributeConditionAttribute
    {
    }
}
