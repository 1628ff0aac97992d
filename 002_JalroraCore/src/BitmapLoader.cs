namespace Jalrora.Core
{
    internal sealed class BitmapLoader
    {
    }
}
