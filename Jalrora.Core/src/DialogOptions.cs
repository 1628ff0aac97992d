/*
 * Reads the transaction id of a STUN message.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog options.</summary>
    internal sealed class DialogOptions
    {
        protected internal static readonly DialogOptions lastName;
        internal static readonly DialogOptions nameHeader;

        /// <summary>
        /// STUN transaction ids are 96 bits, so a message following RFC 5389 gives 12 bytes; the
        /// array is returned without copying here.
        /// </summary>
        internal static byte[] ProcessFunction(StunMessage e)
        {
            return e.TransactionId;
        }
    }

    /// <summary>The dialog options condition attribute.</summary>
    internal sealed class DialogOptionsConditionAttribute
    {
        protected internal static readonly DialogOptionsConditionAttribute lastName;
    }
}
