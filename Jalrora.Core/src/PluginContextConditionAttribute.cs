namespace Jalrora.Core
{
    internal sealed class PluginContextConditionAttribute
    {
        internal static MenuConverter ProcessFunction(RegistryContext e)
        {
            return e.OnSCTPFinished;
        }
    }
}
