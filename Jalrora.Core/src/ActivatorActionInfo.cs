namespace Jalrora.Core
{
    internal sealed class ActivatorActionInfo
    {
        internal static AssistantManager ProcessFunction(AddinLoader e)
        {
            return (AssistantManager)e;
        }
    }
}
