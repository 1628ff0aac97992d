namespace Jalrora.Core
{
    internal sealed class WindowStack
    {
        internal static void ProcessFunction(AssistantFactory e, CommandLayout o)
        {
            e.NotBefore = o;
        }
    }
}
