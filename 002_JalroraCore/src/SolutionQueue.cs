namespace Jalrora.Core
{
    internal sealed class SolutionQueue
    {
    }
}
