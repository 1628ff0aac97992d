namespace Jalrora.Core
{
    internal sealed class SolutionTable
    {
    }
}
