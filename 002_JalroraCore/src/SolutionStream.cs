namespace Jalrora.Core
{
    internal sealed class SolutionStream
    {
    }
}
