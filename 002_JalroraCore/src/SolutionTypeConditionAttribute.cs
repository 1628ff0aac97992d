namespace Jalrora.Core
{
    internal sealed class SolutionTypeConditionAttribute
    {
    }
}
