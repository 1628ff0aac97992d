namespace Jalrora.Core
{
    internal sealed class OutlineScopeConditionAttribute
    {
    }
}
