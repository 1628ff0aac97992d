namespace Jalrora.Core
{
    internal sealed class BitmapManager
    {
    }
}
