namespace Jalrora.Core
{
    internal sealed class ToolboxList
    {
        /// <summary>
        /// Raises the data-sent event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(BookmarkSet<byte[], AddinScope, AddinScope> e, byte[] o, AddinScope p, AddinScope q)
        {
            if (e != null)
            {
                e(o, p, q);
            }
        }
    }
}
