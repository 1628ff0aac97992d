namespace Jalrora.Core
{
    internal sealed class DiskSite
    {
        /// <summary>
        /// The SDP address type for an address: IP6 for IPv6 text, IP4 otherwise.
        /// </summary>
        internal static string ProcessFunction(string e)
        {
            return e.IndexOf(':') >= 0 ? "IP6" : "IP4";
        }
    }
}
