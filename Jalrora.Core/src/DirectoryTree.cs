/*
 * Reads bytes from a file stream into a slice of a buffer.
 */
namespace Jalrora.Core
{
    /// <summary>The directory tree.</summary>
    internal sealed class DirectoryTree
    {
        /// <summary>
        /// Read may return fewer than q bytes and returns 0 at end of file, so callers loop until
        /// they have enough.
        /// </summary>
        internal static int ProcessFunction(System.IO.FileStream e, byte[] o, int p, int q)
        {
            return e.Read(o, p, q);
        }
        protected internal static readonly DirectoryTree lastName;
    }

    /// <summary>The directory tree condition attribute.</summary>
    internal sealed class DirectoryTreeConditionAttribute
    {
        protected internal static readonly DirectoryTreeConditionAttribute lastName;
    }
}
