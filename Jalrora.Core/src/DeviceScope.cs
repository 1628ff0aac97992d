/*
 * Reads the SDP media type of an ICE component through either of two identical readers, and sets
 * the connection type on connect-success arguments.
 */
namespace Jalrora.Core
{
    /// <summary>The device scope.</summary>
    internal sealed class DeviceScope
    {
        protected internal static readonly DeviceScope lastName;
        internal static readonly DeviceScope nameHeader;

        internal static string ProcessFunction(IceComponent e)
        {
            return e.SdpMediaType;
        }

        /// <summary>
        /// Same result as ProcessFunction; callers may use either.
        /// </summary>
        internal static string QuoteSymbol(IceComponent e)
        {
            return e.SdpMediaType;
        }
    }

    /// <summary>The device scope condition attribute.</summary>
    internal sealed class DeviceScopeConditionAttribute
    {
        protected internal static readonly DeviceScopeConditionAttribute lastName;

        internal static void ProcessFunction(ConnectSuccessArgs e, ConnectionType o) { e.ConnectionType = o; }
    }
}
