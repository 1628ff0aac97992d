namespace Jalrora.Core
{
    internal sealed class BitmapLayout
    {
    }
}
