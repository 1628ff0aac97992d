namespace Jalrora.Core
{
    internal sealed class AssistantTableConditionAttribute
    {
        internal static AssemblySet[] ProcessFunction(System.Collections.Generic.List<AssemblySet> e)
        {
            return e.ToArray();
        }
    }
}
