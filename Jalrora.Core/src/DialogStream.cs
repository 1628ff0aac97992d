/*
 * Returns a media stream's OnSCTPMessage value, a BookmarkSet over DiskLayout, int and
 * MediaStream, without invoking anything.
 */
namespace Jalrora.Core
{
    /// <summary>The dialog stream.</summary>
    internal sealed class DialogStream
    {
        protected internal static readonly DialogStream lastName;
    }

    /// <summary>The dialog stream condition attribute.</summary>
    internal sealed class DialogStreamConditionAttribute
    {
        internal static readonly DialogStreamConditionAttribute lastName;

        internal static BookmarkSet<DiskLayout, int, MediaStream> ProcessFunction(MediaStream e)
        {
            return e.OnSCTPMessage;
        }
    }
}
