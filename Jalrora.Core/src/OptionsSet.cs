namespace Jalrora.Core
{
    internal sealed class OptionsSet
    {
        internal static QueueLayout<SolutionSite> ProcessFunction(PluginManager e)
        {
            return e.OnFailure;
        }
    }
}
