namespace Jalrora.Core
{
    internal sealed class RegistryEditorConditionAttribute
    {
        internal static void ProcessFunction(UnsubscribeArgs e, Callback<RegistryDesigner> o)
        {
            e.OnFailure = o;
        }
    }
}
