namespace Jalrora.Core
{
    internal sealed class BitmapInfo
    {
    }
}
