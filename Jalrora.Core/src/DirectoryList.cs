/*
 * Sets the media stream index of an ICE candidate and creates an empty queued-request list.
 */
namespace Jalrora.Core
{
    /// <summary>The directory list.</summary>
    internal sealed class DirectoryList
    {
        internal static readonly DirectoryList lastName;

        internal static void ProcessFunction(IceCandidate e, int o)
        {
            e.MediaStreamIndex = o;
        }
    }

    /// <summary>The directory list condition attribute.</summary>
    internal sealed class DirectoryListConditionAttribute
    {
        internal static readonly DirectoryListConditionAttribute lastName;

        /// <summary>
        /// A new empty list on each call, fit to store under a key that Directory's ContainsKey
        /// check tests.
        /// </summary>
        internal static System.Collections.Generic.List<QueuedRequest> ProcessFunction() { return new System.Collections.Generic.List<QueuedRequest>(); }
    }
}
