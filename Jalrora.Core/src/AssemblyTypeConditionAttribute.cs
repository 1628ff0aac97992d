namespace Jalrora.Core
{
    internal sealed class AssemblyTypeConditionAttribute
    {
        internal static void ProcessFunction(CommandLoader e, QueueLayout<AssistantLoader> o)
        {
            e.OnFailure = o;
        }
    }
}
