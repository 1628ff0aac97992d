namespace Jalrora.Core
{
    internal sealed class NodeSerializerConditionAttribute
    {
    }
}
