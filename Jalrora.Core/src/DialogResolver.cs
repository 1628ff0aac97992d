/*
 * Carries a STUN message class and transaction id together, and offers five readers that each
 * return the Socket of a different holder type; DiskTable writes those sockets.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog resolver action information.</summary>
    internal sealed class DialogResolverActionInfo
    {
        /// <summary>
        /// Static and writable, so it holds one callback shared by all code that reads it.
        /// </summary>
        internal static Callback<IconType> lastName;
    }

    /// <summary>The dialog resolver condition attribute.</summary>
    internal sealed class DialogResolverConditionAttribute
    {
        /// <summary>
        /// The five overloads differ only in the holder type; the compiler picks one by the
        /// argument's static type.
        /// </summary>
        internal static UdpSocket ProcessFunction(AddinEditor e)
        {
            return e.Socket;
        }

        internal static UdpSocket ProcessFunction(AssistantLoader e)
        {
            return e.Socket;
        }

        internal static UdpSocket ProcessFunction(CommandCollection e)
        {
            return e.Socket;
        }

        internal static UdpSocket ProcessFunction(GroupManager e)
        {
            return e.Socket;
        }

        internal static UdpSocket ProcessFunction(ViewStream e)
        {
            return e.Socket;
        }
        protected internal static readonly DialogResolverConditionAttribute lastName;
    }

    /// <summary>
    /// The parsed header parts a message factory needs: the message class and the transaction id.
    /// </summary>
    internal class DialogResolver
    {
        /// <summary>
        /// Both values are set once here; the private setters keep them fixed afterwards, since
        /// nothing else in the class assigns them.
        /// </summary>
        public DialogResolver(StunMessageClass messageType, byte[] transactionId)
        {
            this.MessageType = messageType;
            this.TransactionId = transactionId;
        }

        public StunMessageClass MessageType { get; private set; }

        public byte[] TransactionId { get; private set; }
    }
}
