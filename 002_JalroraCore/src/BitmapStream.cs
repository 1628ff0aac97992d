namespace Jalrora.Core
{
    internal sealed class BitmapStream
    {
    }
}
