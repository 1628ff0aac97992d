/*
 * Reads the Raised flag of an SCTP DATA chunk and adds a subscribe-receive callback to a list of
 * them.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog list.</summary>
    internal sealed class DialogList
    {
        protected internal static readonly DialogList lastName;
        internal static bool ProcessFunction(SctpDataChunk e)
        {
            return e.Raised;
        }
    }

    /// <summary>The dialog list condition attribute.</summary>
    internal sealed class DialogListConditionAttribute
    {
        /// <summary>
        /// List.Add keeps duplicates, so adding one callback twice makes it appear twice in the
        /// list.
        /// </summary>
        internal static void ProcessFunction(System.Collections.Generic.List<Callback<SubscribeReceiveArgs>> e, Callback<SubscribeReceiveArgs> o)
        {
            e.Add(o);
        }
        protected internal static readonly DialogListConditionAttribute lastName;
    }
}
