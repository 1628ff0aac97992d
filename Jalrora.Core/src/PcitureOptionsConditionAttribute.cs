namespace Jalrora.Core
{
    internal sealed class PcitureOptionsConditionAttribute
    {
        /// <summary>
        /// Raises the RTCP packets event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(NodeAttribute<ViewInfo[], PathList, AddinScope, RegistryContext> e, ViewInfo[] o, PathList p, AddinScope q, RegistryContext r)
        {
            if (e != null)
            {
                e(o, p, q, r);
            }
        }
    }
}
