namespace Jalrora.Core
{
    internal sealed class AssistantInfoConditionAttribute
    {
        internal static void ProcessFunction(Callback<AssemblyProvider> e, AssemblyProvider o)
        {
            e(o);
        }
    }
}
