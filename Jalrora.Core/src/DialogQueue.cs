/*
 * Turns a list of SCTP gap-ack blocks into an array and advances an enumerator over a dictionary's
 * keys.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog queue.</summary>
    internal sealed class DialogQueue
    {
        protected internal static readonly DialogQueue lastName;
        internal static SctpGapAckBlock[] ProcessFunction(System.Collections.Generic.List<SctpGapAckBlock> e)
        {
            return e.ToArray();
        }
    }

    /// <summary>The dialog queue condition attribute.</summary>
    internal sealed class DialogQueueConditionAttribute
    {
        /// <summary>
        /// The struct enumerator is passed by ref so its position advances for the caller; it
        /// throws if the dictionary changed since enumeration began.
        /// </summary>
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, Callback<SubscribeReceiveArgs>>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
        internal static readonly DialogQueueConditionAttribute lastName;
    }
}
