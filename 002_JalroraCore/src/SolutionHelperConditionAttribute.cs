namespace Jalrora.Core
{
    internal sealed class SolutionHelperConditionAttribute
    {
    }
}
