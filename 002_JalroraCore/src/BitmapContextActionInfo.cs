namespace Jalrora.Core
{
    internal sealed class BitmapContextActionInfo
    {
    }
}
