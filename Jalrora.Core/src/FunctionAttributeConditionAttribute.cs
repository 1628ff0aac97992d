namespace Jalrora.Core
{
    internal sealed class FunctionAttributeConditionAttribute
    {
        /// <summary>
        /// Raises the SCTP message event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(BookmarkSet<DiskLayout, int, MediaStream> e, DiskLayout o, int p, MediaStream q)
        {
            if (e != null)
            {
                e(o, p, q);
            }
        }
    }
}
