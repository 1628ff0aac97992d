namespace Jalrora.Core
{
    internal sealed class StreamSerializerConditionAttribute
    {
    }
}
