namespace Jalrora.Core
{
    internal sealed class AssistantService
    {
        internal static void ProcessFunction(IconToken e, int o)
        {
            e.OS = o;
        }
    }
}
