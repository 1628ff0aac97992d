namespace Jalrora.Core
{
    internal sealed class BitmapService
    {
    }
}
