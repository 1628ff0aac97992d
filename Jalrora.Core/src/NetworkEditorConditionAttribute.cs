namespace Jalrora.Core
{
    internal sealed class NetworkEditorConditionAttribute
    {
        internal static QueueLayout<RegistryDesigner> ProcessFunction(UnsubscribeArgs e) { return e.OnFailure; }
    }
}
