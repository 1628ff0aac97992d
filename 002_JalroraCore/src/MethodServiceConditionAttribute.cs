namespace Jalrora.Core
{
    internal sealed class MethodServiceConditionAttribute
    {
    }
}
