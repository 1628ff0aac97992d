namespace Jalrora.Core
{
    internal sealed class BitmapTableConditionAttribute
    {
    }
}
