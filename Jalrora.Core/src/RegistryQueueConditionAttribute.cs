namespace Jalrora.Core
{
    internal sealed class RegistryQueueConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, TreeNodeSerializer> e, string o, TreeNodeSerializer p)
        {
            e[o] = p;
        }
    }
}
