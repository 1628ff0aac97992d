namespace Jalrora.Core
{
    internal sealed class NetworkEditorConditionAttribute
    {
        internal static Callback<RegistryDesigner> ProcessFunction(UnsubscribeArgs e) { return e.OnFailure; }
    }
}
