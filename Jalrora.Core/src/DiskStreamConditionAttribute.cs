/*
 * Reads the STUN response stored in a connection context; DirectorySettingsConditionAttribute
 * reads its callback.
 */
namespace Jalrora.Core
{
    /// <summary>The disk stream condition attribute.</summary>
    internal sealed class DiskStreamConditionAttribute
    {
        internal static StunMessage ProcessFunction(ConnectionContext e)
        {
            return e.Response;
        }
        protected internal static readonly DiskStreamConditionAttribute lastName;
    }
}
