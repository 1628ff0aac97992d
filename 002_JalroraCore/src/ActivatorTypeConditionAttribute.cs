namespace Jalrora.Core
{
    internal sealed class ActivatorTypeConditionAttribute
    {
    }
}
