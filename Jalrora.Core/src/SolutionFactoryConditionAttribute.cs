namespace Jalrora.Core
{
    internal sealed class SolutionFactoryConditionAttribute
    {
        internal static void ProcessFunction(PluginManager e, Callback<IconResolver> o)
        {
            e.OnSuccess = o;
        }
    }
}
