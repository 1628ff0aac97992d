namespace Jalrora.Core
{
    internal sealed class SolutionList
    {
    }
}
