/*
 * Reads the STUN message callback of a connection context; DiskStreamConditionAttribute reads the
 * same context's Response.
 */
namespace Jalrora.Core
{
    /// <summary>The directory settings condition attribute.</summary>
    internal sealed class DirectorySettingsConditionAttribute
    {
        internal static Callback<StunMessage> ProcessFunction(ConnectionContext e)
        {
            return e.Callback;
        }
        protected internal static readonly DirectorySettingsConditionAttribute lastName;
    }
}
