namespace Jalrora.Core
{
    internal sealed class BitmapConditionAttribute
    {
    }
}
