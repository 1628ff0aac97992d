namespace Jalrora.Core
{
    internal sealed class BitmapTypeConditionAttribute
    {
    }
}
