namespace Jalrora.Core
{
    internal sealed class QueueSettings
    {
        /// <summary>
        /// Fingerprint algorithm name to index table for the client side, built on first use.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, int> auq;

        /// <summary>
        /// Fingerprint algorithm name to index table for the server side, built on first use.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, int> nameHeader;
    }
}
