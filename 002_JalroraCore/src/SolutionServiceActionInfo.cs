namespace Jalrora.Core
{
    internal sealed class SolutionServiceActionInfo
    {
    }
}
