namespace Jalrora.Core
{
    internal sealed class RegistryEditorConditionAttribute
    {
        internal static void ProcessFunction(ConnectionSite e, QueueLayout<RegistryDesigner> o)
        {
            e.OnFailure = o;
        }
    }
}
