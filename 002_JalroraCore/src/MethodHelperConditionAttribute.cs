namespace Jalrora.Core
{
    internal sealed class MethodHelperConditionAttribute
    {
    }
}
