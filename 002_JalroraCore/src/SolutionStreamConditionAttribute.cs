namespace Jalrora.Core
{
    internal sealed class SolutionStreamConditionAttribute
    {
    }
}
