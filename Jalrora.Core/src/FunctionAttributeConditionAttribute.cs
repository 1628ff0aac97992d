namespace Jalrora.Core
{
    internal sealed class FunctionAttributeConditionAttribute
    {
        /// <summary>
        /// Raises the SCTP message event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(BookmarkSet<DiskLayout, int, RegistryContext> e, DiskLayout o, int p, RegistryContext q)
        {
            if (e != null)
            {
                e(o, p, q);
            }
        }
    }
}
