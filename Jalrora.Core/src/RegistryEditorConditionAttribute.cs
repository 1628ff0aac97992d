namespace Jalrora.Core
{
    internal sealed class RegistryEditorConditionAttribute
    {
        internal static void ProcessFunction(UnsubscribeArgs e, QueueLayout<RegistryDesigner> o)
        {
            e.OnFailure = o;
        }
    }
}
