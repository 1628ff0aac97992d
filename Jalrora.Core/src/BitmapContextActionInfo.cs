namespace Jalrora.Core
{
    internal sealed class BitmapContextActionInfo
    {
        internal static DirectoryQueue ProcessFunction(object e)
        {
            return (DirectoryQueue)e;
        }
    }
}
