namespace Jalrora.Core
{
    internal sealed class SolutionTableConditionAttribute
    {
    }
}
