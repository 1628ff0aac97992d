namespace Jalrora.Core
{
    internal sealed class SolutionConverterConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, FunctionEventArgs o)
        {
            e.RelayedCandidate = o;
        }
    }
}
