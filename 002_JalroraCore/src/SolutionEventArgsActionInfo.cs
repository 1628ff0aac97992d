namespace Jalrora.Core
{
    internal sealed class SolutionEventArgsActionInfo
    {
    }
}
