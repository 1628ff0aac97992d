namespace Jalrora.Core
{
    internal sealed class OutlineDictionaryConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, ServerReflexiveCandidate o)
        {
            e.ServerReflexiveCandidate = o;
        }
    }
}
