namespace Jalrora.Core
{
    internal sealed class PluginTreeConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, MenuConverter o)
        {
            e.OnRelayFailure = o;
        }
    }
}
