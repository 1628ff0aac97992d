namespace Jalrora.Core
{
    internal sealed class SolutionAttribute
    {
    }
}
