namespace Jalrora.Core
{
    internal sealed class ResourceTypeConditionAttribute
    {
        internal static void ProcessFunction(ControlContext<string, ControlEventArgs> e)
        {
            TemplateType.CreateWebSocketMessageTransfer = e;
        }
    }
}
