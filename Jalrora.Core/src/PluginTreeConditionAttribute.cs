namespace Jalrora.Core
{
    internal sealed class PluginTreeConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, MenuConverter o)
        {
            e.OnRelayFailure = o;
        }
    }
}
