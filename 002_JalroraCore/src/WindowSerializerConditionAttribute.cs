namespace Jalrora.Core
{
    internal sealed class WindowSerializerConditionAttribute
    {
    }
}
