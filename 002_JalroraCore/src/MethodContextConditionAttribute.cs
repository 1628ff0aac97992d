namespace Jalrora.Core
{
    internal sealed class MethodContextConditionAttribute
    {
    }
}
