namespace Jalrora.Core
{
    internal sealed class BitmapInvoker
    {
    }
}
