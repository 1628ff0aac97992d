namespace Jalrora.Core
{
    internal sealed class SolutionDictionaryConditionAttribute
    {
    }
}
