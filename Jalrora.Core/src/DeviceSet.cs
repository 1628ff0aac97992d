/*
 * Sets the greatest cumulative TSN received on an SCTP association, and appends a property
 * dictionary to a list of them.
 */
namespace Jalrora.Core
{
    /// <summary>The device set.</summary>
    internal sealed class DeviceSet
    {
        protected internal static readonly DeviceSet lastName;
        internal static readonly DeviceSet nameHeader;
        /// <summary>
        /// SCTP TSNs are unsigned 32-bit; a long holds all of them, and nothing here checks the
        /// range.
        /// </summary>
        internal static void ProcessFunction(SctpAssociation e, long o)
        {
            e.GreatestCumulativeTSNReceived = o;
        }
    }

    /// <summary>The device set condition attribute.</summary>
    internal sealed class DeviceSetConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> e, System.Collections.Generic.Dictionary<string, object> o)
        {
            e.Add(o);
        }
        protected internal static readonly DeviceSetConditionAttribute lastName;
    }
}
