namespace Jalrora.Core
{
    internal sealed class TreeNodeSiteConditionAttribute
    {
        internal static void ProcessFunction(ProcessFactory e, int o)
        {
            e.Port = o;
        }
    }
}
