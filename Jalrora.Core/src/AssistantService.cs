namespace Jalrora.Core
{
    internal sealed class AssistantService
    {
        internal static void ProcessFunction(SctpInitChunk e, int o)
        {
            e.OS = o;
        }
    }
}
