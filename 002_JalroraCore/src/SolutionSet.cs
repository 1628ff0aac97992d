namespace Jalrora.Core
{
    internal sealed class SolutionSet
    {
    }
}
