namespace Jalrora.Core
{
    internal sealed class BitmapLoaderConditionAttribute
    {
    }
}
