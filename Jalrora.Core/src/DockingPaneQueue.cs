namespace Jalrora.Core
{
    internal sealed class DockingPaneQueue
    {
        /// <summary>
        /// The Internet network type of SDP connection data (RFC 4566, section 5.7).
        /// </summary>
        internal static string get_ProcessFunction()
        {
            return "IN";
        }
    }
}
