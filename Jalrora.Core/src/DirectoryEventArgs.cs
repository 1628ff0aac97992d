/*
 * Reads the opaque cookie bytes of a state cookie parameter and the session id of a WebSync
 * message.
 */
namespace Jalrora.Core
{
    /// <summary>The directory event arguments.</summary>
    internal sealed class DirectoryEventArgs
    {
        protected internal static readonly DirectoryEventArgs lastName;
        /// <summary>
        /// Works for both DeviceList constructors, since each sets the cookie bytes.
        /// </summary>
        internal static byte[] ProcessFunction(DeviceList e)
        {
            return e.CookieBytes;
        }
    }

    /// <summary>The directory event arguments condition attribute.</summary>
    internal sealed class DirectoryEventArgsConditionAttribute
    {
        protected internal static readonly DirectoryEventArgsConditionAttribute lastName;

        /// <summary>
        /// The Guid? result can be null, which callers must handle.
        /// </summary>
        internal static System.Guid? ProcessFunction(VALMEBEX.WebSync.Message e) { return e.SessionId; }
    }
}
