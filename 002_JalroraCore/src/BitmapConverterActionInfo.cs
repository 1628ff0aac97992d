namespace Jalrora.Core
{
    internal sealed class BitmapConverterActionInfo
    {
    }
}
