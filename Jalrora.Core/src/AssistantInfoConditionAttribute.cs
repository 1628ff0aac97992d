namespace Jalrora.Core
{
    internal sealed class AssistantInfoConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<AssemblyProvider> e, AssemblyProvider o)
        {
            e(o);
        }
    }
}
