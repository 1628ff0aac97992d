namespace Jalrora.Core
{
    internal sealed class BitmapEventArgs
    {
    }
}
