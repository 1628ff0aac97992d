namespace Jalrora.Core
{
    internal sealed class BitmapSerializerConditionAttribute
    {
    }
}
