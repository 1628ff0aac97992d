namespace Jalrora.Core
{
    internal sealed class BitmapQueueConditionAttribute
    {
    }
}
