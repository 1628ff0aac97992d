/*
 * Returns the OnSTUNResponse value of a TCP STUN transaction broker, a BookmarkSet over a STUN
 * message, transport address and bool, without invoking it.
 */
namespace Jalrora.Core
{
    /// <summary>The disk stack.</summary>
    internal sealed class DiskStack
    {
        internal static readonly DiskStack lastName;

        internal static BookmarkSet<StunMessage, TransportAddress, bool> ProcessFunction(TcpStunTransactionBroker e)
        {
            return e.OnSTUNResponse;
        }
    }

    /// <summary>The disk stack condition attribute.</summary>
    internal sealed class DiskStackConditionAttribute
    {
        protected internal static readonly DiskStackConditionAttribute lastName;
    }
}
