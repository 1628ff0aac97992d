namespace Jalrora.Core
{
    internal sealed class BitmapTableActionInfo
    {
    }
}
