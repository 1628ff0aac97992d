namespace Jalrora.Core
{
    internal sealed class BitmapSetConditionAttribute
    {
    }
}
