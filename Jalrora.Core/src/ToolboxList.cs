namespace Jalrora.Core
{
    internal sealed class ToolboxList
    {
        /// <summary>
        /// Raises the data-sent event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(BookmarkSet<byte[], TransportAddress, TransportAddress> e, byte[] o, TransportAddress p, TransportAddress q)
        {
            if (e != null)
            {
                e(o, p, q);
            }
        }
    }
}
