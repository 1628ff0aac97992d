namespace Jalrora.Core
{
    internal sealed class VectorListConditionAttribute
    {
        /// <summary>
        /// Raises a STUN message event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(NodeAttribute<StunMessage, TransportAddress, bool, int> e, StunMessage o, TransportAddress p, bool q, int r)
        {
            if (e != null)
            {
                e(o, p, q, r);
            }
        }
    }
}
