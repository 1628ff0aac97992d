namespace Jalrora.Core
{
    internal sealed class SolutionServiceConditionAttribute
    {
    }
}
