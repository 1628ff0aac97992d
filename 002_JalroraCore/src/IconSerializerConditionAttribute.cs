namespace Jalrora.Core
{
    internal sealed class IconSerializerConditionAttribute
    {
    }
}
