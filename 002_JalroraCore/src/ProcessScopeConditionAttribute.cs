namespace Jalrora.Core
{
    internal sealed class ProcessScopeConditionAttribute
    {
    }
}
