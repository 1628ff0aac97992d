/*
 * Sets the IP address text of reference options; no parsing happens, so IPv4 and IPv6 text are
 * both passed on, and DiskSite.ProcessFunction can tell them apart.
 */
namespace Jalrora.Core
{
    /// <summary>The disk scope.</summary>
    internal sealed class DiskScope
    {
        protected internal static readonly DiskScope lastName;
    }

    /// <summary>The disk scope condition attribute.</summary>
    internal sealed class DiskScopeConditionAttribute
    {
        protected internal static readonly DiskScopeConditionAttribute lastName;
        internal static readonly DiskScopeConditionAttribute nameHeader;

        internal static void ProcessFunction(ReferenceOptions e, string o)
        {
            e.IPAddress = o;
        }
    }
}
