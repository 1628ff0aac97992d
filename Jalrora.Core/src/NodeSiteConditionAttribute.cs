namespace Jalrora.Core
{
    internal sealed class NodeSiteConditionAttribute
    {
        internal static void ProcessFunction(PluginManager e, QueueLayout<SolutionSite> o)
        {
            e.OnFailure = o;
        }
    }
}
