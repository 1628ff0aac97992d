namespace Jalrora.Core
{
    internal sealed class BitmapFactory
    {
    }
}
