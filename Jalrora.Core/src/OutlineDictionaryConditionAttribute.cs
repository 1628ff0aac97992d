namespace Jalrora.Core
{
    internal sealed class OutlineDictionaryConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, AssemblyType o)
        {
            e.ServerReflexiveCandidate = o;
        }
    }
}
