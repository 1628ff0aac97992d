namespace Jalrora.Core
{
    internal sealed class SolutionLayoutConditionAttribute
    {
    }
}
