namespace Jalrora.Core
{
    internal sealed class OptionsSet
    {
        internal static Callback<SolutionSite> ProcessFunction(PluginManager e)
        {
            return e.OnFailure;
        }
    }
}
