namespace Jalrora.Core
{
    internal sealed class BitmapType
    {
    }
}
