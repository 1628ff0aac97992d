namespace Jalrora.Core
{
    internal sealed class SolutionProviderConditionAttribute
    {
    }
}
