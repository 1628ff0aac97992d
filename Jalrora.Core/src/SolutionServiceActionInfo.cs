namespace Jalrora.Core
{
    internal sealed class SolutionServiceActionInfo
    {
        internal static readonly PaneTable lastName;
    }
}
