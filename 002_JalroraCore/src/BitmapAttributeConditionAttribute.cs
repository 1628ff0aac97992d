namespace Jalrora.Core
{
    internal sealed class BitmapAttributeConditionAttribute
    {
    }
}
