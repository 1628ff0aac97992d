namespace Jalrora.Core
{
    internal sealed class MethodSerializerConditionAttribute
    {
    }
}
