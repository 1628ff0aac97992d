namespace Jalrora.Core
{
    internal sealed class SolutionInfoConditionAttribute
    {
    }
}
