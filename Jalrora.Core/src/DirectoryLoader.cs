/*
 * Sets the earliest allowed SACK send time of an SCTP association and the Reconnect value of a
 * WebSync message.
 */
namespace Jalrora.Core
{
    /// <summary>The directory loader.</summary>
    internal sealed class DirectoryLoader
    {
        protected internal static readonly DirectoryLoader lastName;
        internal static readonly DirectoryLoader nameHeader;
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.EarliestAllowedSACKSendTime = o;
        }
    }

    /// <summary>The directory loader condition attribute.</summary>
    internal sealed class DirectoryLoaderConditionAttribute
    {
        /// <summary>
        /// A null o stores no value; true or false store that flag.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.WebSync.Message e, bool? o)
        {
            e.Reconnect = o;
        }
        protected internal static readonly DirectoryLoaderConditionAttribute lastName;
    }
}
