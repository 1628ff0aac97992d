namespace Jalrora.Core
{
    internal sealed class SolutionAttributeConditionAttribute
    {
    }
}
