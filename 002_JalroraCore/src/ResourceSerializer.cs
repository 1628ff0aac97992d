namespace Jalrora.Core
{
    internal sealed class ResourceSerializer
    {
        internal static void ProcessFunction(AssistantFactory e, CommandLayout o)
        {
            e.NotAfter = o;
        }
    }
}
