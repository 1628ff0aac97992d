namespace Jalrora.Core
{
    internal sealed class SolutionCollectionConditionAttribute
    {
    }
}
