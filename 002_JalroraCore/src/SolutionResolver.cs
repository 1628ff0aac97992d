namespace Jalrora.Core
{
    internal sealed class SolutionResolver
    {
    }
}
