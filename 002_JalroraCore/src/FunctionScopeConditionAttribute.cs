namespace Jalrora.Core
{
    internal sealed class FunctionScopeConditionAttribute
    {
    }
}
