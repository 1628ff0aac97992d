namespace Jalrora.Core
{
    internal sealed class BitmapAttribute
    {
    }
}
