/*
 * Returns the local endpoint a socket is bound to; before binding it is null, and on a closed
 * socket it throws ObjectDisposedException.
 */
namespace Jalrora.Core
{
    /// <summary>The directory type.</summary>
    internal sealed class DirectoryType
    {
        protected internal static readonly DirectoryType lastName;

        internal static System.Net.EndPoint ProcessFunction(System.Net.Sockets.Socket e)
        {
            return e.LocalEndPoint;
        }
    }

    /// <summary>The directory type condition attribute.</summary>
    internal sealed class DirectoryTypeConditionAttribute
    {
        protected internal static readonly DirectoryTypeConditionAttribute lastName;
    }
}
