namespace Jalrora.Core
{
    internal sealed class NetworkEditorConditionAttribute
    {
        internal static QueueLayout<RegistryDesigner> ProcessFunction(ConnectionSite e) { return e.OnFailure; }
    }
}
