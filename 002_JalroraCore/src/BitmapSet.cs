namespace Jalrora.Core
{
    internal sealed class BitmapSet
    {
    }
}
