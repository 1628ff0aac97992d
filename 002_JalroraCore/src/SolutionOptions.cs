namespace Jalrora.Core
{
    internal sealed class SolutionOptions
    {
    }
}
