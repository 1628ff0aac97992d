/*
 * Sets the SACKOnReceivedDATA chunk of an SCTP association and looks up a WebSync message list by
 * key.
 */
namespace Jalrora.Core
{
    /// <summary>The disk manager.</summary>
    internal sealed class DiskManager
    {
        protected internal static readonly DiskManager lastName;
        internal static void ProcessFunction(SctpAssociation e, SctpSackChunk o)
        {
            e.SACKOnReceivedDATA = o;
        }
    }

    /// <summary>The disk manager condition attribute.</summary>
    internal sealed class DiskManagerConditionAttribute
    {
        /// <summary>
        /// The ref parameter wraps an out call: on a miss TryGetValue sets p to null and returns
        /// false, and a null key throws ArgumentNullException.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<VALMEBEX.WebSync.Message>> e, string o, ref System.Collections.Generic.List<VALMEBEX.WebSync.Message> p)
        {
            return e.TryGetValue(o, out p);
        }
        protected internal static readonly DiskManagerConditionAttribute lastName;
    }
}
