namespace Jalrora.Core
{
    internal sealed class BitmapOptions
    {
    }
}
