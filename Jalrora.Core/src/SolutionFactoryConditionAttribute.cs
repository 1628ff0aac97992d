namespace Jalrora.Core
{
    internal sealed class SolutionFactoryConditionAttribute
    {
        internal static void ProcessFunction(PluginManager e, QueueLayout<IconResolver> o)
        {
            e.OnSuccess = o;
        }
    }
}
