namespace Jalrora.Core
{
    internal sealed class AssistantQueue
    {
        internal static void ProcessFunction(ToolboxSerializer e, int o)
        {
            e.MaxAttempts = o;
        }
    }
}
