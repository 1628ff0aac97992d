namespace Jalrora.Core
{
    internal sealed class NodeSiteConditionAttribute
    {
        internal static void ProcessFunction(PluginManager e, Callback<SolutionSite> o)
        {
            e.OnFailure = o;
        }
    }
}
