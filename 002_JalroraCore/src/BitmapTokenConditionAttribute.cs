namespace Jalrora.Core
{
    internal sealed class BitmapTokenConditionAttribute
    {
    }
}
