namespace Jalrora.Core
{
    internal sealed class BitmapSerializer
    {
    }
}
