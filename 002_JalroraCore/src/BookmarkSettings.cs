namespace Jalrora.Core
{
    internal abstract class BookmarkSettings : DeviceEventArgs
    {
    }
}
