/*
 * Holds four public static int fields shared across the program; there is no logic here.
 */
namespace Jalrora.Core
{
    internal sealed class ViewQueue
    {
        public static int lastName;
        public static int nameHeader;
        public static int captionLength;
        public static int queryInitialized;
    }
}
