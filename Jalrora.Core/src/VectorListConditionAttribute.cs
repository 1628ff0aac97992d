namespace Jalrora.Core
{
    internal sealed class VectorListConditionAttribute
    {
        /// <summary>
        /// Raises a STUN message event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(NodeAttribute<AddinLoader, AddinScope, bool, int> e, AddinLoader o, AddinScope p, bool q, int r)
        {
            if (e != null)
            {
                e(o, p, q, r);
            }
        }
    }
}
