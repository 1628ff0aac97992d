namespace Jalrora.Core
{
    internal sealed class BitmapInfoConditionAttribute
    {
    }
}
