namespace Jalrora.Core
{
    internal sealed class BitmapContextConditionAttribute
    {
    }
}
