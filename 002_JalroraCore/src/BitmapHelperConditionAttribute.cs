namespace Jalrora.Core
{
    internal sealed class BitmapHelperConditionAttribute
    {
    }
}
