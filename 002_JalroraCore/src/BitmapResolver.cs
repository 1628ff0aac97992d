namespace Jalrora.Core
{
    internal sealed class BitmapResolver
    {
    }
}
