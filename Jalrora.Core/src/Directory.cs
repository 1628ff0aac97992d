/*
 * Sets the SDP media type of an ICE candidate and tests whether a queued-request dictionary has a
 * key.
 */
namespace Jalrora.Core
{
    /// <summary>The directory.</summary>
    internal sealed class Directory
    {
        internal static readonly Directory lastName;

        internal static void ProcessFunction(IceCandidate e, string o)
        {
            e.SdpMediaType = o;
        }
    }

    /// <summary>The directory condition attribute.</summary>
    internal sealed class DirectoryConditionAttribute
    {
        protected internal static readonly DirectoryConditionAttribute lastName;

        /// <summary>
        /// ContainsKey throws ArgumentNullException for a null key; an empty list under the key
        /// still counts as present.
        /// </summary>
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<QueuedRequest>> e, string o) { return e.ContainsKey(o); }
    }
}
