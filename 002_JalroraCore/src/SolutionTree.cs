namespace Jalrora.Core
{
    internal sealed class SolutionTree
    {
    }
}
