namespace Jalrora.Core
{
    internal sealed class BitmapListActionInfo
    {
    }
}
