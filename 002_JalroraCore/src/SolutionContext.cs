namespace Jalrora.Core
{
    internal sealed class SolutionContext
    {
    }
}
