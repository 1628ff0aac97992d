namespace Jalrora.Core
{
    internal sealed class SolutionTokenConditionAttribute
    {
    }
}
