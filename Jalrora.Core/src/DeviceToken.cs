/*
 * Closes a DTLS datagram transport on request; the class keeps no state besides static fields that
 * stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The device token.</summary>
    internal sealed class DeviceToken
    {
        protected internal static readonly DeviceToken lastName;
        internal static void ProcessFunction(DtlsDatagramTransport e)
        {
            // Any exception from Close reaches the caller.
            e.Close();
        }
    }

    /// <summary>The device token condition attribute.</summary>
    internal sealed class DeviceTokenConditionAttribute
    {
        internal static readonly DeviceTokenConditionAttribute lastName;
    }
}
