namespace Jalrora.Core
{
    internal sealed class MethodSetConditionAttribute
    {
    }
}
