namespace Jalrora.Core
{
    internal sealed class SolutionScopeConditionAttribute
    {
    }
}
