namespace Jalrora.Core
{
    internal sealed class SolutionConverterConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, RelayedCandidate o)
        {
            e.RelayedCandidate = o;
        }
    }
}
