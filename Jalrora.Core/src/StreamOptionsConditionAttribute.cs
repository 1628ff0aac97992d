namespace Jalrora.Core
{
    internal sealed class StreamOptionsConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<AssemblySet> e, AssemblySet o)
        {
            e.Add(o);
        }
    }
}
