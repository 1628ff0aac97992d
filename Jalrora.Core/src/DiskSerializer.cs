/*
 * Blocks the calling thread for e milliseconds.
 */
namespace Jalrora.Core
{
    /// <summary>The disk serializer.</summary>
    internal sealed class DiskSerializer
    {
        internal static readonly DiskSerializer lastName;

        /// <summary>
        /// Thread.Sleep(0) yields the rest of the time slice, -1 sleeps forever, and other negative
        /// values throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void ProcessFunction(int e)
        {
            System.Threading.Thread.Sleep(e);
        }
    }

    /// <summary>The disk serializer condition attribute.</summary>
    internal sealed class DiskSerializerConditionAttribute
    {
        protected internal static readonly DiskSerializerConditionAttribute lastName;
    }
}
