namespace Jalrora.Core
{
    internal sealed class SolutionEventArgsConditionAttribute
    {
    }
}
