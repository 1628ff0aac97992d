namespace Jalrora.Core
{
    internal sealed class PathInvokerConditionAttribute
    {
        /// <summary>
        /// Raises the data event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(NodeAttribute<byte[], TransportAddress, bool, int> e, byte[] o, TransportAddress p, bool q, int r)
        {
            if (e != null)
            {
                e(o, p, q, r);
            }
        }
    }
}
